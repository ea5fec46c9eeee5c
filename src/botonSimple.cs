/*
 * Routes a tap on this collider to the game: the text in modoBoton picks a movement call or a
 * power index on the assigned game component, and an unmatched mode does nothing.
 */
using UnityEngine;

public class botonSimple : MonoBehaviour {

	public juego juegoAcual;
    public juego400mts juego400;
	public string modoBoton;
	public bool multiToque;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnMouseDown(){



		if(modoBoton == "derecha"){
			juegoAcual.moverIzquierda();
		} else if (modoBoton == "izquierda"){
			juegoAcual.moverDerecha();
		} else if (modoBoton == "poder0"){
            // Only powers 0 and 1 fall back to the 400 m game when juegoAcual is unassigned; the
            // other modes call juegoAcual directly.
            if (juegoAcual != null)
                juegoAcual.activarPoder(0);
            else if (juego400 != null)
                juego400.activarPoder(0);
		} else if (modoBoton == "poder1"){
         	if (juegoAcual != null)
                juegoAcual.activarPoder(1);
            else if (juego400 != null)
                juego400.activarPoder(1);
            
		} else if (modoBoton == "poder2"){
			juegoAcual.activarPoder(2);
		} else if (modoBoton == "poder3"){
			juegoAcual.activarPoder(3);
		}
	}
}
