/*
 * During play, sets all this renderer's material colours to opaque white when juego.modoCamara is
 * 0, or to white at alpha 0.08 when it is 1.
 */
using UnityEngine;

public class invisible : MonoBehaviour {

	// Use this for initialization
	void Start () {
			   
	}
	
	// Update is called once per frame
	void Update () {
		if(PerfilJugador.juegoActivo)
		{
			if(juego.modoCamara==0)
				foreach(Material materiales in GetComponent<Renderer>().materials)
				{
					materiales.SetColor("_Color",new Color (1f,1f,1f,1f));
			}
			else if(juego.modoCamara==1)
				foreach(Material materiales in GetComponent<Renderer>().materials)
				{
					materiales.SetColor("_Color",new Color (1f,1f,1f,0.08f));
				}
		}
	}
}
