/*
 * Drives a capture-in-order mechanic over the ObjetoCapturableSecuencial children. Start numbers
 * the children and hands each this controller, then points the compass at the child whose id
 * equals objetoActual and writes the "captured/total" text. A captured child calls proximoObjeto
 * and then setProximoObjetivoBrujula, and that order moves the compass to the next id. Race
 * opponents call getProximoObjeto to get their next waypoint.
 */
using UnityEngine;
using UnityEngine.UI;

public class MecanicaVerificaCapturaSecuencialDeObjetos : MonoBehaviour {
	public bool secuenciaAutomatica = true;
	public bool destruirAlCapturar = true;
	public Text infoProgreso;
	public int objetoActual;
	public int totalObjetos;
	brujula brujula;

	// Use this for initialization
	void Start () {
		int cont = 0;
		// Counted whether or not numbering happens, so with secuenciaAutomatica off the children
		// keep the ids set on them.
		totalObjetos = GetComponentsInChildren<ObjetoCapturableSecuencial> ().Length;
		if(secuenciaAutomatica){
			foreach (ObjetoCapturableSecuencial obj in GetComponentsInChildren<ObjetoCapturableSecuencial>()) {
				// Ids follow GetComponentsInChildren order starting at 0, so the first child found
				// is the first target, because objetoActual starts at 0.
				obj.id = cont;
				obj.setControladorPadre (this);
				obj.destruirObjetosCapturados = destruirAlCapturar;
				cont++;
			}
		}
		verificaObjetoActual ();
		setProximoObjetivoBrujula ();
		buscarObjetivos ();
		// Shows captured count, so five pickups show "0/5" at the start.
		infoProgreso.text = ""+objetoActual+"/"+totalObjetos;
	}

	public void buscarObjetivos(){
		GameObject infoObjetivosObj = GameObject.Find ("Objetivos");
		// Replaces any Text assigned in the inspector with the one on the object named
		// "Objetivos"; if no such object exists, GameObject.Find gives null and this line throws.
		infoProgreso = infoObjetivosObj.GetComponent<Text>();
	}

	
	// Update is called once per frame
	void Update () {
		
	}

	public int getTotalObjetos(){
		// Also publishes the total to the static variablesGlobales4x4.totalObjetivosNivel.
		variablesGlobales4x4.totalObjetivosNivel = totalObjetos;
		return totalObjetos;
	}

	public int verificaObjetoActual()
	{
		int cont = -1;
		foreach (ObjetoCapturableSecuencial obj in GetComponentsInChildren<ObjetoCapturableSecuencial>()) {
			cont++;
		}
		infoProgreso.text = ""+objetoActual+"/"+totalObjetos;
		return objetoActual;
	}

	public void proximoObjeto()
	{
		objetoActual++;
	}

	public void setProximoObjetivoBrujula()
	{
		foreach (ObjetoCapturableSecuencial obj in GetComponentsInChildren<ObjetoCapturableSecuencial>()) {
			// Once objetoActual passes the last id, nothing matches and the compass keeps its
			// previous target.
			if(obj.id == objetoActual){
				if(this.brujula==null){
					// Found by name on first use and cached afterwards.
					GameObject go = GameObject.Find ("brujula");
					this.brujula = go.GetComponent<brujula> ();
				}
				this.brujula.setTarget(obj.transform);
			}
		}
		verificaObjetoActual ();
	}

	public Transform getProximoObjeto(int id_actual, int id_carro){
		if (id_actual < 0) {
			return GetComponentInChildren<ObjetoCapturableSecuencial> ().transform;
		}
		foreach (ObjetoCapturableSecuencial obj in GetComponentsInChildren<ObjetoCapturableSecuencial>()) {
			// The next waypoint is the child with the following id; for id_actual 2 that is id 3.
			// After the last one, the ancestors get "ultimoObjetivo" with the car id and the route
			// wraps to the first child.
			if(id_actual+1 == obj.id){
				return obj.transform;
			}
		}
		SendMessageUpwards ("ultimoObjetivo", id_carro);
		return GetComponentInChildren<ObjetoCapturableSecuencial> ().transform;
	}

	public void setEnableFalse()
	{
		gameObject.SetActive (false);  
	}
	public void setEnableTrue()
	{
		gameObject.SetActive (true);  
	}
}
