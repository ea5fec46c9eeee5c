/*
 * Spawns opponent cars in road lanes as the player covers distance. Start draws a first distance
 * threshold, allocates the lane flags and, unless Nivel.nivelID is 10, places three opponents 30,
 * 20 and 10 units behind this object on x. Update then waits until juego.recorrido passes the
 * threshold, spawns a wave of opponents in distinct lanes and sets the next threshold a random
 * distance further on. Each opponent gets one of two prefabs at random and receives its lane index
 * through SendMessage.
 */
using UnityEngine;

public class generarEnemigos : MonoBehaviour {
	public GameObject oponente;
	public GameObject oponente2;
	private GameObject oponenteActual;
	private int numero;
	private int carril;
	/// <summary>
	/// Marks lanes already used by the current wave; it is cleared before and after each wave.
	/// </summary>
	private bool[] carrilesOcupados;
	private bool[] carrilesDisponibles;
	private int skin;
	private float proximoOponenete;
	
	// Use this for initialization
	void Start () {
		proximoOponenete = distanciaProximoEnemigo();
		carrilesOcupados = new bool[4];
		carrilesDisponibles = new bool[4];
		limpiarCarriles();
		inicioGenerador ();
	}
	
	// Update is called once per frame
	void Update () {
		// No opponents are spawned or scheduled while the game is inactive.
		if(!PerfilJugador.juegoActivo){
			return;
		}
		if(juego.recorrido > proximoOponenete){
			int numeroEnemigos = numeroDeEnemigosGenerados();
			limpiarCarriles();
			for(int i = 0; i < numeroEnemigos; i ++){
				int carril = getNuevoCarril ();
				// Redraws until it lands on a lane not yet taken in this wave;
				// numeroDeEnemigosGenerados keeps the wave smaller than the number of available
				// lanes.
				while(carrilesOcupados[carril]){
					carril = getNuevoCarril ();
				}
				crearOponente(carril);
				carrilesOcupados[carril] = true;
			}
			
			// The next threshold is relative to the distance already covered: recorrido 120 and a
			// draw of 40 trigger the next wave past 160.
			proximoOponenete = distanciaProximoEnemigo() + juego.recorrido;
			limpiarCarriles();
		}
	}
	
	private void inicioGenerador(){
		skin = Random.Range(0,2);
		if(skin == 0){
			oponenteActual = oponente;
		}else{
			oponenteActual = oponente2;
		}
		if(Nivel.nivelID == 10){
			return;
		}
		carril = getNuevoCarril ();
		// The lane index maps to a z coordinate through variablesGolbales.carril. These opening
		// opponents sit at y 0.3, while wave opponents use 0.5.
		GameObject nuevoOponente = Instantiate(oponenteActual, new Vector3(transform.position.x - 30f, 0.3f, variablesGolbales.carril[carril]), Quaternion.identity);
		nuevoOponente.SendMessage("carril",carril);
		
		skin = Random.Range(0,2);
		if(skin == 0){
			oponenteActual = oponente;
		}else{
			oponenteActual = oponente2;
		}
		carril = getNuevoCarril ();
		nuevoOponente = Instantiate(oponenteActual, new Vector3(transform.position.x - 20f, 0.3f, variablesGolbales.carril[carril]), Quaternion.identity);
		nuevoOponente.SendMessage("carril",carril);
		
		skin = Random.Range(0,2);
		if(skin == 0){
			oponenteActual = oponente;
		}else{
			oponenteActual = oponente2;
		}
		carril = getNuevoCarril ();
		nuevoOponente = Instantiate(oponenteActual, new Vector3(transform.position.x - 10f, 0.3f, variablesGolbales.carril[carril]), Quaternion.identity);
		nuevoOponente.SendMessage("carril",carril);
	}
	
	private void crearOponente(int carril){
		skin = Random.Range(0,2);
		if(skin == 0){
			oponenteActual = oponente;
		}else{
			oponenteActual = oponente2;
		}
		GameObject nuevoOponente = Instantiate(oponenteActual, new Vector3(transform.position.x, 0.5f, variablesGolbales.carril[carril]), Quaternion.identity);
		nuevoOponente.SendMessage("carril",carril);
	}
	
	/// <summary>
	/// Rolls a value across the summed three probabilities and compares it with cumulative bounds.
	/// contador counts the available lanes, and a wave of n needs more than n of them. With weights
	/// 0.5, 0.3 and 0.2 and four lanes, a roll of 0.9 gives 3, 0.6 gives 2 and 0.4 gives 1. With
	/// only three lanes, the 0.9 roll drops to 2.
	/// </summary>
	private int numeroDeEnemigosGenerados(){
		float tirada = UnityEngine.Random.Range(0f, Nivel.probabilidadSimpleEstatica + Nivel.probabolidadDobleEstatica + Nivel.probabilidadTripleEstatica);
		int contador = 0;
		foreach(int carril in variablesGolbales.carrilDisponible){
			contador += carril;
		}
		if(tirada > (Nivel.probabilidadSimpleEstatica+Nivel.probabolidadDobleEstatica) && contador > 3){
			return 3;
		}
		if(tirada > Nivel.probabilidadSimpleEstatica && contador > 2){
			return 2;
		}
		return 1;
	}
	
	private float distanciaProximoEnemigo(){
		return UnityEngine.Random.Range(Nivel.frecuenciaMinimaOponenteEstatica, Nivel.frecuenciaMaximaOponenteEstatica);
	}
	
	/// <summary>
	/// Treats the available lanes as one run that starts at the first entry equal to 1 and is as
	/// long as the sum of the flags; the int Range excludes its upper bound. For flags 0, 1, 1, 0
	/// the start is 1 and the count is 2, so the result is 1 or 2.
	/// </summary>
	private int getNuevoCarril(){
		int carrilMinimo = 0;
		int carrilMaximo = 0;
		carrilMaximo = (variablesGolbales.carrilDisponible [0] + variablesGolbales.carrilDisponible [1] + variablesGolbales.carrilDisponible [2] + variablesGolbales.carrilDisponible [3]);
		
		foreach(int carril in variablesGolbales.carrilDisponible){
			if(carril == 1){
				break;
			}
			carrilMinimo ++;
		}
		return Random.Range(carrilMinimo, carrilMinimo + carrilMaximo);
	}
	
	private void limpiarCarriles(){
		for (int i = 0; i < 4; i ++){
			carrilesOcupados[i] = false;
		}
	}
}
