using UnityEngine;

public class AutoOwner : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Makes this object the compass owner when an object named "brujula" exists. Otherwise it
		// does nothing.
		GameObject temporal = GameObject.Find ("brujula");
		if (temporal != null) {
			brujula brujulaTemporal = temporal.GetComponent<brujula>();
			brujulaTemporal.owner = gameObject.transform;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
