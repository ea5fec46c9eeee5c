/*
 * Shows the sprite of the current bumper and fades it out over the bumper effect's remaining time.
 */
using UnityEngine;

public class efectoCamaraPArachoque : MonoBehaviour {
	public Sprite[] parachoquesSkin;
	private int parachoquesActual;
	private UnityEngine.UI.Image imagen;
	// Use this for initialization
	void Start () {
		imagen = gameObject.GetComponentInChildren<UnityEngine.UI.Image>();
		imagen.color = new Color (1f, 1f, 1f, 0);

		// Mode 0 always uses sprite 3; other modes use the bumper id of the car selected in
		// NavegarCarros.
		if(variablesGolbales.modoJuego == 0){
			parachoquesActual = 3;
		}else{
			parachoquesActual = PerfilJugador.MiCarro[ NavegarCarros.listaIdCArros[ NavegarCarros.actual ] ].idParachoques;
		}
		imagen.sprite = parachoquesSkin [parachoquesActual];
	}
	
	// Update is called once per frame
	void Update () {
		// There is no else branch, so alpha holds its last computed value once the time runs out.
		if(juego.tiempoEfectoParachoques - juego.tiempo > 0){
			imagen.color = new Color (1f, 1f, 1f, (juego.tiempoEfectoParachoques - juego.tiempo) * 0.54f);
		}
	}
}
