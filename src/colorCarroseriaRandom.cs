/*
 * Paints this object's material once in Start from the shared PerfilJugador.colorCarroActual: 0 to
 * 3 give red, blue, green and yellow, and any other value gives white.
 */
using UnityEngine;

public class colorCarroseriaRandom : MonoBehaviour {

	// Use this for initialization
	void Start () {
		switch(PerfilJugador.colorCarroActual){
		case 0:
			GetComponent<Renderer>().material.SetColor("_Color",Color.red);
			break;
		case 1:
			GetComponent<Renderer>().material.SetColor("_Color",Color.blue);
			break;
		case 2:
			GetComponent<Renderer>().material.SetColor("_Color",Color.green);
			break;
		case 3:
			GetComponent<Renderer>().material.SetColor("_Color",Color.yellow);
			break;
		default:
			GetComponent<Renderer>().material.SetColor("_Color",Color.white);
			break;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
