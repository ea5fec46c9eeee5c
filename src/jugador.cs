/*
 * Holds only the public flag principal, true by default; Start and Update are empty.
 */
using UnityEngine;

public class jugador : MonoBehaviour {
	public bool principal = true;
	
	void Start () {
	
	}
	
	void Update () {
	
	}
}
