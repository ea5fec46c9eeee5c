using UnityEngine;

public class buttonSetLenguage : MonoBehaviour {
	/// <summary>
	/// Never assigned here, so click sets the language to null unless something else fills it.
	/// </summary>
	string lenguage;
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
