using UnityEngine;

public class mjuego : MonoBehaviour {
	
	public GUIStyle style;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Draws the mode menu with immediate-mode GUI across the middle half of the screen. Historia
	/// sets mode 1 and Arcade sets mode 2, and both load MenuCarro; Random only sets mode 3 and
	/// loads no scene.
	/// </summary>
	void OnGUI(){
		GUILayout.BeginArea (new Rect ( 0, Screen.height*0.25f, Screen.width, Screen.height*0.5f));
		GUILayout.BeginVertical ();	
			GUILayout.BeginHorizontal ();	
				if ( GUILayout.Button("Historia", style ) ){
					Application.LoadLevel("MenuCarro");
					variablesGolbales.modoJuego = 1;
				}
				if ( GUILayout.Button("Arcade", style ) ){
					Application.LoadLevel("MenuCarro");
					variablesGolbales.modoJuego = 2;
				}			
				if ( GUILayout.Button("Random", style ) ){
					variablesGolbales.modoJuego = 3;
				}
			GUILayout.EndHorizontal ();	
			if ( GUILayout.Button("Atras", style ) ){
				Application.LoadLevel("menuPrincipal");
			}
		GUILayout.EndVertical ();
		GUILayout.EndArea();	
	}
}
