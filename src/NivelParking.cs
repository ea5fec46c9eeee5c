/*
 * Sets up one parking level. On Awake it caches the entry point and the fail and success checkers
 * among its children. On Start it hides the entry point while currentLevel is below 1000, or while
 * the player's saved record for idLevel is still locked. Completion and obstacle contact go up the
 * hierarchy as levelComplete and levelFail messages.
 */
using UnityEngine;

public class NivelParking : MonoBehaviour {


	public int idLevel;

	public mecanicaVerificaParkingFallido parkingFalla;
	public mecanicaVerificaParkingExitoso parkingExitoso;
	public puntoEntradaNivel puntoEntrada;

	/// <summary>
	/// The default of -1 means no limit: gameParking unlocks the next level whenever this is -1.
	/// </summary>
	public int tiempoParaCompletarEnSegundos = -1;



	// Use this for initialization
	void Awake () {
		puntoEntrada = GetComponentInChildren<puntoEntradaNivel>();
		parkingFalla = GetComponentInChildren<mecanicaVerificaParkingFallido>();
		parkingExitoso = GetComponentInChildren<mecanicaVerificaParkingExitoso>();
	}
	
	// Use this for initialization
	void Start () {
		puntoEntrada.indexNivel = idLevel;
		if ( variablesGlobales4x4.currentLevel < 1000 ){
			puntoEntrada.hide ();
			return;
		}
		if (variablesGlobales4x4.jugador.getNivel (idLevel).desBloqueado == 0) {
			puntoEntrada.hide();
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void setEnableFalse(){

		parkingFalla.setEnableFalse();
		parkingExitoso.setEnableFalse();
	}

	public void setEnableTrue(){
		parkingFalla.setEnableTrue();
		parkingExitoso.setEnableTrue();
	}

	//metodos para cuando se completa o fallido el nivel
	public void parkingComplete(){
		SendMessageUpwards ("levelComplete");
	}

	public int getTiempoParaCompletarEnSegundos(){
		return tiempoParaCompletarEnSegundos;
	}

	public void contactoConObstaculo(){
		SendMessageUpwards ("levelFail");
	}

	public void iniciarCarrera(){
		Debug.Log("iniciar carrera no hace nada");
	}

	public void mostrarPuntoDeEntrada(){
		puntoEntrada.show();
	}

}
