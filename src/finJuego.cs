/*
 * Draws an end-of-level screen with immediate-mode GUI on each OnGUI call: three labels and three
 * buttons that load scenes by name.
 */
using UnityEngine;

public class finJuego : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI () {
		GUILayout.BeginArea (new Rect (0,0, Screen.width, Screen.height));
		GUILayout.BeginVertical();
		
		GUILayout.Label("Fin nivel ");
		GUILayout.Label("Estado: ");
		GUILayout.Label("Credito: ");
		GUILayout.BeginHorizontal ();
		// Button returns true on the call where it is clicked. Repetir and Continuar both load
		// "pruebas".
		if (GUILayout.Button("Salir")){
			Application.LoadLevel ("MenuPrincipal");
		}
		if (GUILayout.Button("Repetir")){
			Application.LoadLevel ("pruebas");
		}	
		
		if (GUILayout.Button("Continuar")){
			Application.LoadLevel ("pruebas");
		}
		GUILayout.EndHorizontal ();
		GUILayout.EndVertical();
		GUILayout.EndArea();
	}
}
