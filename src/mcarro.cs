using UnityEngine;

public class mcarro : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Marks the current menu state for other scripts.
		variablesGolbales.estado = "menuCarro";
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void atras(){
		Application.LoadLevel ( "MenuPrincipal");
	}
}
