using UnityEngine;

public class trenDelantero : MonoBehaviour {

	carro miCarro;
	// Use this for initialization
	void Start () {
		miCarro=GetComponentInParent<carro>();
	}
	
	// Update is called once per frame
	void Update () {
		if(PerfilJugador.juegoActivo)
		{
			// Copies the body rotation only while it is within about 50° of straight (y above 310
			// or below 50), so the front wheels keep their last angle beyond that.
			if(miCarro.transform.rotation.eulerAngles.y>310) {
				transform.localEulerAngles =miCarro.transform.rotation.eulerAngles;
			}
			else if(miCarro.transform.rotation.eulerAngles.y<50){
				transform.localEulerAngles=miCarro.transform.rotation.eulerAngles;
			}
		}
	}
}
