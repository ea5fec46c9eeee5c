/*
 * Ad hooks that other objects can call; each method has an empty body.
 */
using UnityEngine;

public class chartbootsHandler : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	public void intentoMostrarPublicidad(){
	}
	public void intentoMostrarPublicidadGameScreen(){
	}
	public void intentoMonstrarVideo(){
	}
	public void intentoMostrarMasApps(){
	}
}
