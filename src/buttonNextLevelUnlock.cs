using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Enabled only while the global nextLevel flag is set, polled every frame.
/// </summary>
public class buttonNextLevelUnlock : MonoBehaviour {
	
	Button boton;
	// Use this for initialization
	void Start () {
		boton = GetComponent<Button> ();
	}
	// Update is called once per frame
	void Update () {
		boton.interactable = variablesGlobales4x4.nextLevel;
	}
}
