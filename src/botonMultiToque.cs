using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stores a mode name but has no behaviour yet.
/// </summary>
public class botonMultiToque : MonoBehaviour {

    public string modoBoton;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
           
	}


}
