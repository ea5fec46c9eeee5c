using UnityEngine;
using UnityEngine.UI;

public class botonLavarCarro : MonoBehaviour {
	Button boton;
	// Use this for initialization
	void Start () {
		boton = this.GetComponent<Button> ();
		boton.onClick.AddListener (this.lavarCarro);
	}
	
	// Update is called once per frame
	void Update () {
		// Polled every frame so the button follows the coin balance and dirt level without events.
		if (variablesGlobales4x4.jugador.getDinero () >= variablesGlobales4x4.costoLavarCarro && variablesGlobales4x4.jugador.carroActual().efectoSucio>0) {
			boton.interactable = true;
		}
		else
		{
			boton.interactable=false;
		}
	}

	/// <summary>
	/// Deducts costoLavarCarro, the cost the Update check uses.
	/// </summary>
	public void lavarCarro(){
		variablesGlobales4x4.carro.SendMessage("lavarCarro");
		variablesGlobales4x4.jugador.agregarDinero (-variablesGlobales4x4.costoLavarCarro);
	}
}
