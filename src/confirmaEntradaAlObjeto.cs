using UnityEngine;

public class confirmaEntradaAlObjeto : MonoBehaviour {

	/// <summary>
	/// False until the car body first overlaps this zone.
	/// </summary>
	bool TriggerStay;


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	
	/// <summary>
	/// OnTriggerStay sets the flag again on every physics step of overlap, and OnTriggerExit clears
	/// it.
	/// </summary>
	void OnTriggerStay(Collider other){
		if (other.tag.Equals ("carroceria")) {
			TriggerStay = true;
		}
	}
	
	
	
	void OnTriggerExit(Collider other){
		if (other.tag.Equals ("carroceria")) {
			TriggerStay = false;
		}
	}
	
	public bool getTriggerStay(){
		return TriggerStay;
	}
}
