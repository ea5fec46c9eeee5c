/*
 * Forwards mouse press and release on this object to juego400's aceleradorDown and aceleradorUP.
 */
using UnityEngine;

public class acelerador : MonoBehaviour {

    public juego400mts juego400;

	void Start () {
	
	}
	
	void Update () {
	
	}
    public void OnMouseDown()
    {
        juego400.aceleradorDown();
    }
    public void OnMouseUp()
    {
        juego400.aceleradorUP();
    }
}
