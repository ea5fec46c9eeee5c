using UnityEngine;

public class barroAmbiente4x4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other){
		if(other.tag.Equals("carroceria")){
			// Dirties the global player car, not the collider that entered, when a "carroceria"
			// tagged part enters.
			variablesGlobales4x4.carro.GetComponent<carroV1>().ensuciarCarro(1f);
		}
				
	}
	



}
