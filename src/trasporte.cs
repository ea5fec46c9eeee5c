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
	/// iconoCargaTransporte and the labels costoTrasporte1 to costoTrasporte3 show them. The cargo's
	/// costo.carga is what it pays delivered whole, and its life is counted in percent of the
	/// cargo; juego pays that by the life left.
	/// </summary>
	public void elegirCarga(int opcion){
		int carga = PerfilJugador.transporte1;
		if (opcion == 1)
			carga = PerfilJugador.transporte2;
		else if (opcion == 2)
			carga = PerfilJugador.transporte3;

		cargaUsada = carga;
		costoReal = costo.carga [carga];
		pagoTeorico = costoReal;
		distanciaTransporte = variablesGolbales.transporteDistanciaBase [carga];
		vidaTrasporte = 100;
		vidaActualTrasporte = vidaTrasporte;
		// juego keeps the distance of level 20 from one load to the next, so a new cargo starts
		// from 0; mnivel.IniciarJuego loads nothing for level 20, so the pick loads the scene of
		// levels 20 to 29.
		juego.recorrido = 0;
		Application.LoadLevel ("rural");
	}
}
