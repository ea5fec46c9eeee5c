using UnityEngine;

public class capturarDinero4x4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Interface de Efecto de programador de Niveles
    /// </summary>
	public void efecto(){
		variablesGlobales4x4.jugador.agregarDinero (1);
	}
}
