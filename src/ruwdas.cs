using UnityEngine;

public class ruwdas : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(PerfilJugador.juegoActivo)
		transform.Rotate (0,0,2.5f*juego.velocidadActual);
	}
}
