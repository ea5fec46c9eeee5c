using UnityEngine;

/// <summary>
/// Logs Unity's fixed timestep and fixed time every frame once it has started.
/// </summary>
public class demonioDeTiempo : MonoBehaviour {
	public static bool demonioIniciado = false;
	public static float tiempoGlobal = 0;
	// Use this for initialization
	void Start () {
	if(!demonioIniciado){
			demonioIniciado = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
	if(demonioIniciado){
			Debug.Log ("tiempoGlobal delta" + Time.fixedDeltaTime+ " fixed" + Time.fixedTime);
		}
	}
}
