using UnityEngine;

/// <summary>
/// Stores references to its capture parent and its level, which are given through the two setters.
/// </summary>
public class verificaObjetosCapturables4x4 : MonoBehaviour {

	private MecanicaVerificaCapturaSecuencialDeObjetos padreCaptura;

	private nivel4x4 padreMivel;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void setPadreCaptura(MecanicaVerificaCapturaSecuencialDeObjetos _padre){
		padreCaptura = _padre;
	}

	public void setPadreNivel(nivel4x4 _padre){
		padreMivel = _padre;
	}


}
