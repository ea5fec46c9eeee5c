/*
 * While PerfilJugador.juegoActivo is true, moves this object along local negative x by
 * juego.velocidadActual times Time.deltaTime each frame. DestruirObjetos sends destruir on trigger
 * exit, which deletes the object.
 */
using UnityEngine;

public class MovimientoTerreno : MonoBehaviour {
	public float velocidadTerreno;
	public int tipo;
	// Use this for initialization
	void Start () {
				
	}
	
	// Update is called once per frame
	void Update () {

		if(!PerfilJugador.juegoActivo){
			return;
		}

		transform.Translate(Vector3.left * juego.velocidadActual * Time.deltaTime);
	}


	void cambiarVelocidad(float nuevaVelocidad){
		velocidadTerreno = nuevaVelocidad;
	}

	void destruir(){
		Destroy(this.gameObject);
	}

	void contactoDelantero(){
		
	}

	void contactoTracero(){
		
	}
	
}
