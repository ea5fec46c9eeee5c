/*
 * Each of its two handlers only writes a fixed message to the Unity log.
 */
using UnityEngine;

public class eliminaTerreno : MonoBehaviour {

	void Start () {
	
	}

	void Update () {
	
	}
	
	void OnBoxCollaiderExit (Collider obj) {

        Debug.Log("Algo Salio");
    }

    void OnBoxCollaiderEnter(Collider obj)
    {
        Debug.Log("Algo Entro");
    }
}
