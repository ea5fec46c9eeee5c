/*
 * Switches a Projector on or off as a dirt effect, setting its far clip plane to 2 when on and 0
 * when off.
 */
using UnityEngine;

public class efectoBarroConProyector : MonoBehaviour {
	Projector proyector;
	// Use this for initialization
	void Start () {
		proyector = GetComponent<Projector> ();
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void activarEfectoSucio(){
		if(proyector!=null){ 
				proyector.enabled = true;
				proyector.farClipPlane = 2f;

				}
		else{
			// Fetches the Projector here when called before Start has run, then retries.
			proyector = GetComponent<Projector> ();
			activarEfectoSucio ();
		}
						
		
	}

	public void desActivarEfectoSocio(){
		if(proyector!=null){
			proyector.enabled = false;
						proyector.farClipPlane = 0f;

				}
		else{
			proyector = GetComponent<Projector> ();
			desActivarEfectoSocio ();
		}
	}
}
