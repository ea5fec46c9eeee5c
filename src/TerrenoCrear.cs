/*
 * Unity component whose Start, Update and OnTriggerExit methods are all empty.
 */
using UnityEngine;
using FyberPlugin;

public class TerrenoCrear : MonoBehaviour {

    TerrenoControlador padreGenerarTerreno;

	void Start () {
	
	}

	void Update () {
	
	}
	
	void OnTriggerExit (Collider otro) {

    }
}
