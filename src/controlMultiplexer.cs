/*
 * Spawns one control scheme prefab from the player's saved choice and swaps it on request. Codes
 * are 0 for accelerometer, 1 for buttons and 2 for drag.
 */
using UnityEngine;

public class controlMultiplexer : MonoBehaviour {
	public GameObject acelerometro;
	public GameObject arrastrar;
	public GameObject botones;
	public GameObject controlAcual;
    // Use this for initialization
    void Start () {
		// Any other saved code spawns no control.
		if (variablesGlobales4x4.jugador.getControlActual () == 0) {
			activarAcelerometro();
		}
		else if(variablesGlobales4x4.jugador.getControlActual () == 2) {
			activarArrastrar();
		}
		else if (variablesGlobales4x4.jugador.getControlActual () == 1) {
			activarBotones();
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void activarAcelerometro(){
		// Destroys the previous control first; if the prefab is missing, it returns with no
		// control left and the saved code unchanged.
		if (controlAcual != null) {
			Destroy(controlAcual.gameObject);
		}
		if (acelerometro == null) {
			return;
		}
		controlAcual=Instantiate (acelerometro,new Vector3(),new Quaternion());
		variablesGlobales4x4.jugador.setControlActual (0);
    }
	public void activarArrastrar(){
		if (controlAcual != null) {
			Destroy(controlAcual.gameObject);
		}
		if (arrastrar == null) {
			return;
		}
		controlAcual=Instantiate (arrastrar,new Vector3(),new Quaternion());
		variablesGlobales4x4.jugador.setControlActual (2);
    }
	public void activarBotones(){
		if (controlAcual != null) {
			Destroy(controlAcual.gameObject);
		}
		if (botones == null) {
			return;
		}
		controlAcual=Instantiate (botones,new Vector3(),new Quaternion());
		variablesGlobales4x4.jugador.setControlActual (1);
    }
}
