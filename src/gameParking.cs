/*
 * Runs a parking scene. On Start it enables only the child NivelParking whose idLevel matches
 * variablesGlobales4x4.currentLevel, copies that level's time limit into the global and spawns the
 * car at its entry point; it then sets pause and shows the start menu. Levels report through
 * SendMessageUpwards, so their levelComplete and levelFail land in the overrides here, which grade
 * the run, save progress and open the result menu. Scene and pause changes also toggle
 * admobHandler banners or interstitials.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class gameParking : gameQuavoRo {

	public GameObject messageIDHanfler;

	//objeto global para todos los niveles
	private MecanicaVerificaTodosLosObjetosCapturados manejadorDeMonedas;

	public selectLevelButton configuraResultadoNivel;

	public int tiempoParaCompletar = -1;




	// Use this for initialization
	void Awake () {
		base.Awake();
		messageIDHanfler = GameObject.Find ("messageIDHanfler");

		
	}
	
	// Use this for initialization
	void Start () {
		base.Start();
		gameTime = 0.0f;
		Time.timeScale = 1;
		pause = false;
		messageIDHanfler = GameObject.Find ("messageIDHanfler");

		manejadorDeMonedas = GetComponentInChildren<MecanicaVerificaTodosLosObjetosCapturados>();
		NivelParking[] listaNiveles = GetComponentsInChildren<NivelParking>();
		foreach (NivelParking nivelTemporal in listaNiveles) {
			if (nivelTemporal.idLevel == variablesGlobales4x4.currentLevel) {
				nivelTemporal.setEnableTrue();
				tiempoParaCompletar = nivelTemporal.getTiempoParaCompletarEnSegundos();
				variablesGlobales4x4.tiempoParaCompletarNivelActual = tiempoParaCompletar;

				carros.crearCarroEnPosicion(nivelTemporal.puntoEntrada.getTransform());
			} else {
				nivelTemporal.setEnableFalse();
			}
		}
		pauseGame();
		startMenu.showMenu();
		variablesGlobales4x4.nextLevel = false;

		// Levels numbered 100 and up get 50 visible capturable objects; all others get 30.
		if (variablesGlobales4x4.currentLevel >= 100) {
			BroadcastMessage ("setTotalObjetosCapturablesVisibles", 50);
		} else {
			BroadcastMessage ("setTotalObjetosCapturablesVisibles", 30);			
		}
		admobHandler.hideBannerStatic();
	}

	
	// Update is called once per frame
	void Update () {	
		base.Update ();
	}

	/// <summary>
	/// Returns two lines: the time left, clamped at zero, then the elapsed time. Example: a limit
	/// of 60 and a gameTime of 12.3 give 60 - 12 = 48, shown as 00:48.00 above 00:12.30.
	/// </summary>
	public static string getGameTimeString(){
		int valorSegundos  = 0;
		valorSegundos = variablesGlobales4x4.tiempoParaCompletarNivelActual -  (int)gameTime;
		if (valorSegundos < 0) {// el tiempo de completar es menor que 0
			valorSegundos = 0;	
		}
		return variablesGlobales4x4.formatoTiempo (valorSegundos) + "\n" + variablesGlobales4x4.formatoTiempo (gameTime);
	}

	
	
	
	


	public override void repeatGame(){
		SceneManager.LoadScene(SceneManager.GetActiveScene().name);
		admobHandler.showInterstitialStatic();
	}

	public void closeGame(){
		Application.Quit();
	}

	public void mainMenu(){
		SceneManager.LoadScene( "GUI");
		admobHandler.showInterstitialStatic();
		
	}

	public override void pauseGame(){
		Time.timeScale = 1;	
		pause = true;
		admobHandler.showBannerStatic();
	}

	public override void continueGame(){
		Time.timeScale = 1;
		pause = false;
		
		admobHandler.hideBannerStatic();
	}

	public void repairCar(){
		variablesGlobales4x4.carro.transform.rotation = Quaternion.identity;
		variablesGlobales4x4.carro.transform.Translate(0, 10, 0);
	}
	public override void  levelComplete(){
		Time.timeScale = 0.8f;
		pause = true;
		int id = variablesGlobales4x4.currentLevel;
		int estrellas = 0;
		float timeCompleteLevel = gameQuavoRo.gameTime;
		// The ratio of elapsed time to the limit picks the stars, and a limit of -1 makes it
		// negative, hence the sign flip. Example: 30 s on a 40 s limit gives 0.75, which misses
		// the first band and earns 2 stars; 39 s gives 0.975 and earns none.
		float porcentajeTiempo = timeCompleteLevel / variablesGlobales4x4.tiempoParaCompletarNivelActual;
		if (porcentajeTiempo < 0) {
			porcentajeTiempo = porcentajeTiempo * -1;		
		}
		//determina la cantidad de estrellas a ganar

		if (porcentajeTiempo < 0.75f) { // tres estrellas
			estrellas = 3;
		} else if (porcentajeTiempo < 0.85f) { // dos estrellas
			estrellas = 2;
		} else if (porcentajeTiempo < 0.95f) { // una estrellas
			estrellas = 1;
		}


		if (variablesGlobales4x4.currentLevel -1 >= 0) {
			// A fresh nivelBase applies its best-of rules only against its own defaults, so
			// setNivel receives this run's stars and time, marked completed and unlocked.
			nivelBase nivelJugador = new nivelBase();
			nivelJugador.setNivelBase(id, 1, 1, estrellas, timeCompleteLevel);
			variablesGlobales4x4.jugador.setNivel(nivelJugador);

			configuraResultadoNivel.idIndex =id;
			configuraResultadoNivel.mostrarStrellas();
			configuraResultadoNivel.configurarTexto();
			//si no se optuvo el mejor tiempo el nivel oficcial no se desbloquea
			if (timeCompleteLevel <= tiempoParaCompletar || tiempoParaCompletar == -1) {
				variablesGlobales4x4.jugador.desbloquearNivel (variablesGlobales4x4.currentLevel + 1);
				variablesGlobales4x4.nextLevel = true;
			} else {
				variablesGlobales4x4.nextLevel = false;
			}
			
		} else {
			Debug.Log("currentLevel menor a 0");
		}
		
		variablesGlobales4x4.jugador.agregarDinero(1);//costo de otorgar este nivel
		resultMenu.showMenu();
		
		admobHandler.showBannerStatic();
	}
	
	public override void levelFail(){
		Time.timeScale = 0.5f;
		pause = true;
		variablesGlobales4x4.jugador.agregarDinero(0);//costo de intentar los niveles
		resultMenu.showMenu();
		admobHandler.showBannerStatic();
	}
	
	/// <summary>
	/// Below level 10 the next id is loaded in place through configuraResultadoNivel; from 10 on,
	/// the player returns to the GUI scene.
	/// </summary>
	public void nextLevel(){
		if (variablesGlobales4x4.currentLevel < 10) {
			variablesGlobales4x4.currentLevel++;
			configuraResultadoNivel.loadLevelId(variablesGlobales4x4.currentLevel);
				
		} else {
			SceneManager.LoadScene("GUI");
		}
		admobHandler.showInterstitialStatic();
		
	}


	//sobrecarga de metodo para controlar que si hay similitudes en la escena 
	//actual siiga funcionando la logica del juego
	void salirAExplorarcion(){
		// Before the base class handles exploration, every level's entry point is shown and its
		// checkers are disabled, so no parking result fires while roaming.
		NivelParking[] listaNiveles = GetComponentsInChildren<NivelParking>();
		foreach (NivelParking nivelTemporal in listaNiveles) {
			nivelTemporal.mostrarPuntoDeEntrada();
			nivelTemporal.setEnableFalse();
		}

		base.salirAExplorarcion();
	}

	public void startGame(){
		startGameTime();
		continueGame();
	}
}
