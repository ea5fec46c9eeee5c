/*
 * Main menu drawn with immediate-mode GUI: Play loads the game-mode menu and Acerca shows the
 * credits.
 */
using UnityEngine;

using UnityEngine.UI;

public class principal : MonoBehaviour {
	private bool mostrarAcerca;
	// Use this for initialization
	void Start () {
	
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI(){
		// The area is centered and half the screen wide and tall, e.g. 960x540 at (480, 270) on a
		// 1920x1080 screen.
		GUILayout.BeginArea( new Rect( Screen.width * 0.25f, Screen.height * 0.25f, Screen.width * 0.5f, Screen.height * 0.5f ) );
		GUILayout.BeginVertical();
		if(GUILayout.Button("Play")){
			Application.LoadLevel( "menuModoJuego" );
		}
		if(GUILayout.Button("Acerca")){
			// Once set, the credits stay visible on every later OnGUI pass.
			mostrarAcerca = true;
		}
		if(mostrarAcerca){
			GUILayout.Label(idioma.desarrollador);
			GUILayout.Label(idioma.disenno);
		}
		
		GUILayout.EndVertical();
		GUILayout.EndArea();
	}
}
