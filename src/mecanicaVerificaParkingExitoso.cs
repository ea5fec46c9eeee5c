using UnityEngine;

/// <summary>
/// Succeeds once every confirmaEntradaAlObjeto child reports the car body inside during the same
/// frame.
/// </summary>
public class mecanicaVerificaParkingExitoso : MonoBehaviour {


	confirmaEntradaAlObjeto[] confirmacion;
	bool finDeJuegoGana;
	bool nivelCompleto; // confirma si el nivel fue completado  true , si no  false;

	// Use this for initialization
	void Start () {
		nivelCompleto = false;
		confirmacion = GetComponentsInChildren<confirmaEntradaAlObjeto>();
	}
	
	// Update is called once per frame
	void Update () {
		// Latched, so parkingComplete is sent at most once while this component lives.
		if (nivelCompleto) {
			return;
		}

		// With no child zones the loop leaves this true, and the level completes on the first
		// frame.
		finDeJuegoGana = true;
		foreach(confirmaEntradaAlObjeto objetosF in confirmacion){
			if(objetosF.getTriggerStay() == false){
				finDeJuegoGana = false;
			
			}			
		}
		if(finDeJuegoGana){
			nivelCompleto = true;
			SendMessageUpwards("parkingComplete");
		}	
	}

	//metodos  

	public void setEnableFalse(){
		gameObject.SetActive(false);
	}

	public void setEnableTrue(){
		gameObject.SetActive(true);
	}
}
