/*
 * Raises the level of the bumper, nitro or repair part on the selected car, chosen by
 * ConfigurarCarros.modoActual 4, 5 or 6. It acts only when the car's part id equals the stored
 * fixed id, so unconfirmed previews are not upgraded. The price is the part's base cost times the
 * multiplier for its current level.
 */
using UnityEngine;

public class mejorar : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnMouseDown(){


		int valorAgregado=0;
		if(ConfigurarCarros.modoActual==4 && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques==ConfigurarCarros.parachoquesFijo){

			int actual = PerfilJugador.MiParaChoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques].nivel;

			float costoBase = costo.parachoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques];

			// Base cost 200 with a multiplier of 0.5 gives 100; the cast truncates any fraction.
			valorAgregado = (int)(costoBase*costo.mejora[actual]);

			// Credit must exceed the price, and the level stops rising once it reaches 3.
			if(PerfilJugador.credito>valorAgregado && actual<3){
				PerfilJugador.MiParaChoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques].nivel++;
				PerfilJugador.credito -= valorAgregado;
			}

		}

		// The mode blocks are independent checks; only one can match, since modoActual holds a
		// single value.
		if(ConfigurarCarros.modoActual==5 && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro==ConfigurarCarros.nitroFijo){

			int actual = PerfilJugador.MiNitro[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro].nivel;
			
			float costoBase = costo.nitro[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro];
			
			valorAgregado = (int)(costoBase*costo.mejora[actual]);
			
			if(PerfilJugador.credito>valorAgregado && actual<3){
				PerfilJugador.MiNitro[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro].nivel++;
				PerfilJugador.credito -= valorAgregado;
			}
		}

		if(ConfigurarCarros.modoActual==6 && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion==ConfigurarCarros.reparacionFijo){
			
			int actual = PerfilJugador.MiReparacion[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion].nivel;
			
			float costoBase = costo.reparacion[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion];
			
			valorAgregado = (int)(costoBase*costo.mejora[actual]);
			
			if(PerfilJugador.credito>valorAgregado && actual<3){
				PerfilJugador.MiReparacion[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion].nivel++;
				PerfilJugador.credito -= valorAgregado;
			}
			
		}


	}

	private void contactoDelantero(){


	}

	private void contactoTracero(){

	}

}
