/*
 * Handles a tap that confirms or discards the car customization being previewed. When buying is
 * allowed and credit covers the cost, it charges credit, copies the selected car's part ids into
 * ConfigurarCarros' fixed values and saves the profile; otherwise it rolls the car's part ids back
 * to those fixed values. Both paths zero the cost and signal cauchos to apply the rim again.
 */
using UnityEngine;

public class equipar : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnMouseDown(){

		// Strictly less than: with credit 100, a cost of 100 is refused and falls into the
		// rollback branch.
		if(variablesGolbales.puedeComprar && variablesGolbales.costoEquipar<PerfilJugador.credito){
			
			PerfilJugador.credito -= variablesGolbales.costoEquipar;
			
			ConfigurarCarros.colorFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor;
			ConfigurarCarros.rinFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin;
			
			ConfigurarCarros.parachoquesFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
			ConfigurarCarros.reparacionFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
			ConfigurarCarros.nitroFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
			ConfigurarCarros.materialParacFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;
			
			
			// Signals cauchos to apply the rim again, starting its wheel count from 0.
			cauchos.cambiarRin = true;
			cauchos.totalRuedas = 0;
			
			ConfigurarCarros.MensajeConfirma = 0;
			
			variablesGolbales.costoEquipar = 0;
			
			PerfilJugador miPerfil = new PerfilJugador();
			miPerfil.guardarPerfil();
			
			
		} else {
            // On rollback, the three power flags in juego are switched off before the parts are
            // restored.
            juego.reparacionActivo = juego.paraChoquesActivo = juego.nitroActivo = false;

			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor = ConfigurarCarros.colorFijo;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin = ConfigurarCarros.rinFijo;
			
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques = ConfigurarCarros.parachoquesFijo;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion = ConfigurarCarros.reparacionFijo;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro = ConfigurarCarros.nitroFijo;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques = ConfigurarCarros.materialParacFijo;
			
			variablesGolbales.costoEquipar = 0;
			
			cauchos.cambiarRin = true;
			cauchos.totalRuedas = 0;
		}

	}

	private void contactoDelantero(){


	}

	private void contactoTracero(){

	}

}
