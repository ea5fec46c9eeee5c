/*
 * Sets this renderer's material from the selected car's bumper material id, choosing among six
 * assigned materials for ids 1 to 6, while mode 0 always uses the third. Any other id leaves the
 * current material in place. Update reapplies it every frame while the game is inactive, so menu
 * changes show at once.
 */
using UnityEngine;

public class materialPArachoquesFijo : MonoBehaviour {

	public Material material1;
	public Material material2;
	public Material material3;
	public Material material4;
	public Material material5;
	public Material material6;
	private int materialParachoquesActual; 

	void Start () {
		cambiarMaterial ();
	}
	
	// Update is called once per frame
	void Update () {
		if (PerfilJugador.juegoActivo == false) {
			cambiarMaterial();
		}
	}

	void cambiarMaterial() {
		if (variablesGolbales.modoJuego == 0) {
			materialParachoquesActual = 3;
		} else {
			materialParachoquesActual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;
			
		}
		switch (materialParachoquesActual) {
		case 1:
			GetComponent<Renderer>().material = material1;
			break;
		case 2:
			GetComponent<Renderer>().material = material2;
			break;
		case 3:
			GetComponent<Renderer>().material = material3;
			break;
		case 4:
			GetComponent<Renderer>().material = material4;
			break;
		case 5:
			GetComponent<Renderer>().material = material5;
			break;
		case 6:
			GetComponent<Renderer>().material = material6;
			break;
		default:
			break;
		}
	}

	public void subirMaterial(){
	}

	public void bajarMaterial(){
	}
}
