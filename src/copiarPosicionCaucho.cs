using UnityEngine;

public class copiarPosicionCaucho : MonoBehaviour {
	public GameObject objetivo;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Follows only the target's position, not its rotation, once per frame.
		gameObject.transform.position = objetivo.transform.position;
	}
}
