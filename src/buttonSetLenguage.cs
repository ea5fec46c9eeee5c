using UnityEngine;

public class buttonSetLenguage : MonoBehaviour {
	/// <summary>
	/// Set in the scene to one of idioma's language names ("Español", "English", ...).
	/// </summary>
	public string lenguage;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void click(){
		idiomaV2.idiomaActual = lenguage;
	}
}
