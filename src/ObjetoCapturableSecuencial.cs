/*
 * A waypoint that counts only when the player touches it in its turn. A matching id moves the
 * parent's sequence on and retargets the compass. It then sends messages for destruction, sound
 * and level progress. Opponent cars passing through get their next waypoint from the parent.
 */
#pragma warning disable 0168
using UnityEngine;

public class ObjetoCapturableSecuencial : MonoBehaviour {
	public bool secuenciaAutomatica = true;
	public bool destruirObjetosCapturados = true;
	public int id = -1;
	MecanicaVerificaCapturaSecuencialDeObjetos controladorPadre;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}
	public void setControladorPadre(MecanicaVerificaCapturaSecuencialDeObjetos padre)
	{
		controladorPadre = padre;
	}
	void OnTriggerEnter(Collider other)
	{

		if (other.tag.Equals ("Player")) {	
			// Depends on the parent's Start having set controladorPadre. A touch counts only when
			// this id equals the parent's objetoActual.
			if(this.id == this.controladorPadre.verificaObjetoActual()){
				this.controladorPadre.proximoObjeto();
				this.controladorPadre.setProximoObjetivoBrujula();
				if(destruirObjetosCapturados)
					SendMessage ("destruir_con_espera", 5f);
				// SendMessageUpwards also reaches this GameObject and every ancestor.
				SendMessageUpwards ("verificaFinDeJuego");
				SendMessage ("reproducir_sonido");
				SendMessageUpwards ("controlNivel", this.id);
			}else{
				Debug.Log("Proximo objeto: "+controladorPadre.verificaObjetoActual());
			}
		}else{
			// Colliders not tagged Player are checked for a race opponent, and only those get a
			// new target.
			mecanicaOponenteCarrera op = other.GetComponent<mecanicaOponenteCarrera> ();
			if (op) {
				op.setProximoObjetivo(controladorPadre.getProximoObjeto(this.id, op.GetInstanceID()));
			}
		}
		
	}
}
