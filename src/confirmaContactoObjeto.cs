using UnityEngine;

public class confirmaContactoObjeto : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//confirma si se chocà con parte del carro

	void OnTriggerEnter(Collider other){
		// Only colliders tagged "carroceria" count. Ancestors that handle contactoConObstaculo
		// turn this into levelFail.
		if (other.tag.Equals ("carroceria")) {
			SendMessageUpwards("contactoConObstaculo");
		}
	}
}
