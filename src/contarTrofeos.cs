/*
 * Counts how many of one level's five achievement flags equal 1 and writes that count into the
 * child Text; the count changes only when actualizarNumeroTrofeos is called, not per frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class contarTrofeos : MonoBehaviour {

    private Text texto;

	public int nivel;
	private int numeroTofeosNivel;

	// Use this for initialization
	void Start () {
        texto = gameObject.GetComponentInChildren<Text>();
	}
	
	// Update is called once per frame
	void Update () {
        
	}

	public void actualizarNumeroTrofeos(){

		// Reset first so repeated calls don't add up; two completed flags always show "2".
		numeroTofeosNivel = 0;

		if(PerfilJugador.MiNivel[nivel].logroMaxPoderesCompleto==1){
			numeroTofeosNivel++;
		}

		if(PerfilJugador.MiNivel[nivel].logroMaxToquesCompleto==1){
			numeroTofeosNivel++;
		}

		if(PerfilJugador.MiNivel[nivel].logroMinPoderesCompleto==1){
			numeroTofeosNivel++;
		}

		if(PerfilJugador.MiNivel[nivel].logroMinToquesCompleto==1){
            numeroTofeosNivel++;
		}

		if(PerfilJugador.MiNivel[nivel].logroMinMonedasCompleto==1){
            numeroTofeosNivel++;
		}

		texto.text = ""+numeroTofeosNivel;

	}

}
