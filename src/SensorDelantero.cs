using UnityEngine;

/// <summary>
/// Trigger on the front of a car; it tells whatever it touches that a front contact happened.
/// </summary>
public class SensorDelantero : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The collider is off while the car menu is shown, so no contacts fire there.
		if(variablesGolbales.estado == "menuCarro"){
			GetComponent<Collider>().enabled=false;
		}else{
			GetComponent<Collider>().enabled=true;
		}
	}

	void OnTriggerEnter(Collider otro){
		// SendMessage needs a receiver by default, so every object this can touch needs a
		// contactoDelantero method, even an empty one.
		otro.SendMessage("contactoDelantero");
		
	}
	
	/// <summary>
	/// Empty receivers let sensors touch each other without the missing-receiver error.
	/// </summary>
	void contactoDelantero(){
		
	}
	
	void contactoTracero(){
		
	}

}
