/*
 * Buys the item in idItemCompra when the player can afford it, plays a success or failure clip,
 * and refreshes the locks on the item buttons.
 */
using UnityEngine;

public class buttonBuy : MonoBehaviour {
	public AudioClip exito;
	public AudioClip fracaso;
	public GameObject contenedorBotones;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void buy()
	{
		if (variablesGlobales4x4.jugador.puedeComprar(variablesGlobales4x4.idItemCompra)) 
		{
			// Hides the purchase menu before the purchase, and only when it is allowed.
			SendMessageUpwards("hideMenu");
			variablesGlobales4x4.jugador.comprar (variablesGlobales4x4.idItemCompra);
			GetComponent<AudioSource>().clip=exito;
			GetComponent<AudioSource>().Play();
			
			foreach(buttonItem b in contenedorBotones.GetComponentsInChildren<buttonItem>())
			{
				b.actualizarBloqueo();
			}
		}
		else
		{
			GetComponent<AudioSource>().clip=fracaso;
			GetComponent<AudioSource>().Play();
		}
	}

}
