/*
 * When a collider with CauchoCollider enters and its getRpm() is above 20, it receives this
 * object's material string and starts its effect. On exit the effect is stopped for any such
 * collider.
 */
using UnityEngine;

public class Liquido : MonoBehaviour {
	public string material;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other) {

		CauchoCollider script;
		script = other.GetComponent<CauchoCollider>();
		if(script != null && script.getRpm() > 20){
			script.setMaterial(material);
			script.playEffect();
		}
		
	}

	void OnTriggerExit(Collider other) {
		CauchoCollider script;
		script = other.GetComponent<CauchoCollider>();
		if(script != null ){
			script.stopEffect();
		}
	}

}
