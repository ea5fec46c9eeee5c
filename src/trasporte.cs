using UnityEngine;

/// <summary>
/// The transport run of levels 20 and 30. The cargo the player picks of the three offered sets
/// the distance, the pay and the cargo's life that juego, Nivel, ActualizarTexto and barraDinamica
/// read.
/// </summary>
public class trasporte : MonoBehaviour {

	public static int distanciaTransporte;
	public static int pagoTeorico;
	public static float vidaTrasporte;
	public static float vidaActualTrasporte;
	public static int costoReal;
	public static int cargaUsada;

	/// <summary>
	/// Button handler of the three cargo offers: opcion 0 to 2 picks transporte1 to transporte3, as
	/// iconoCargaTransporte shows them. The cargo is paid up front, as a bet is in juego400mts, and
	/// delivered whole it pays back twice its cost; juego scales that pay by the cargo's life left.
	/// </summary>
	public void elegirCarga(int opcion){
		int carga = PerfilJugador.transporte1;
		if (opcion == 1)
			carga = PerfilJugador.transporte2;
		else if (opcion == 2)
			carga = PerfilJugador.transporte3;

		if (PerfilJugador.credito >= costo.carga [carga]) {
			PerfilJugador.credito -= costo.carga [carga];
			cargaUsada = carga;
			costoReal = costo.carga [carga];
			pagoTeorico = costoReal * 2;
			distanciaTransporte = variablesGolbales.transporteDistanciaBase [carga];
			vidaTrasporte = 100;
			vidaActualTrasporte = vidaTrasporte;
			// mnivel.IniciarJuego loads nothing for level 20, so the pick starts it, in the scene
			// of levels 20 to 29.
			Application.LoadLevel ("rural");
		}
	}
}
