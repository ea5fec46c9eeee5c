using UnityEngine;

/// <summary>
/// Fires crash particles during the first moments of a crash.
/// </summary>
public class efectoParticulasChoque : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Passes only while more than 2.8 seconds of the effect remain, and never while the bumper
		// is active.
		if(juego.tiempoEfectoChoque - juego.tiempo > 2.8f && !juego.paraChoquesActivo){
			gameObject.GetComponent<ParticleSystem> ().Play();
		}
	}
}
