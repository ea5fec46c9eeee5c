/*
 * Scrolls the object left each frame at the shared game speed while play is active; either contact
 * method, if salta is set, launches it upward and destroys it three seconds later.
 */
using UnityEngine;

public class movimientoObjetos : MonoBehaviour {
	// Use this for initialization
	public bool salta;
	bool impacto;
	void Start () {
		impacto = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (PerfilJugador.juegoActivo == false) {
			return;
		}
		if( impacto == false ){
			transform.Translate( Vector3.left * juego.velocidadActual * Time.deltaTime );
		}
	}
	void destruir(){
		Destroy (gameObject);
	}
	void contactoDelantero(){
		if( salta ){
			// Ends the scrolling in Update, so only physics moves it from here on.
			impacto = true;
			GetComponent<Rigidbody>().AddForce(-0.5f, 1f, 0, ForceMode.Impulse);
			Destroy(gameObject, 3f);
		}
	}
	void contactoTracero(){
		if( salta ){
			impacto = true;
			GetComponent<Rigidbody>().AddForce(-0.5f, 1f, 0, ForceMode.Impulse);
			Destroy(gameObject, 3f);
		}
	}
}
