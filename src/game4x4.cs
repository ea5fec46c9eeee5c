/*
 * Runs one level of the game scene: Start enables only the nivel4x4 child whose idLevel matches
 * the current level, spawns the player and AI cars at its entry point, then waits paused behind
 * the start menu until startGame. Level end arrives as levelComplete or levelFail, which set time
 * scale, grade and store results, unlock levels and show the result menu; shared state lives in
 * variablesGlobales4x4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class game4x4 : gameQuavoRo {

	/// <summary>
	/// Tiempo para completar el nivel actual
	/// </summary>
	public int tiempoParaCompletar=-1;

	public GameObject messageIDHanfler;  //mensages
	
	MecanicaVerificaTodosLosObjetosCapturados manejadorDeMonedas; // todos los objetis

	public selectLevelButton configuraResultadoNivel;// configuracion del resultado del nivel

	// Use this for initialization
	 new void Awake () {
		// Awake hides the base method with new, so the base setup has to be called explicitly.
		base.Awake ();
		base.tag = "Juego";
		messageIDHanfler = GameObject.Find ("messageIDHanfler");

	}

	new void Start () {
		base.Start();
		Time.timeScale = 1f;
		pause = false;
		manejadorDeMonedas=GetComponentInChildren<MecanicaVerificaTodosLosObjetosCapturados> ();
		// crea un carro en el nivel
		foreach(nivel4x4 n in GetComponentsInChildren<nivel4x4>())
		{
			
			// Only the level matching currentLevel is enabled and configured; every other one is
			// disabled, so its capture mechanics stay off.
			if(n.idLevel==variablesGlobales4x4.currentLevel){
				//configura el nivel cuando sea el seleccionado
				n.setEnableTrue();
				tiempoParaCompletar=n.getTiempoParaCompletarEnSegundos();
				variablesGlobales4x4.tiempoParaCompletarNivelActual=tiempoParaCompletar;
				//crear en punto de entrada
				carros.crearCarroEnPosicion(n.getPuntoEntrada());
				for( int i=0;i<n.numeroOponentes ;i++){

					carros.crearCarroIAEnPosicion(n.puntoEntrada.getTransform(),i);
				}

				//configura carros de la IA
				Debug.Log ("Inicie nivel "+n.idLevel);
			}else{
				n.setEnableFalse();
			}
			
		}
		// The level waits paused behind the start menu until startGame calls continueGame.
		pauseGame ();

		startMenu.showMenu ();

		variablesGlobales4x4.nextLevel = false;


		// Levels numbered 100 and up get 50 visible capturable objects, the rest 30.
		if (variablesGlobales4x4.currentLevel >= 100) {
						BroadcastMessage ("setTotalObjetosCapturablesVisibles", 50);
				} else {
						BroadcastMessage ("setTotalObjetosCapturablesVisibles", 30);

				}




		//hide admob
		admobHandler.hideBannerStatic ();
		
	}
	
	// Update is called once per frame
	new void Update () {
		base.Update ();

	}

	public void startGame(){
		startGameTime();
		// Levels 1000 and above skip iniciarCarrera, so nivel4x4 starts no race and assigns no
		// opponent targets there.
		if (variablesGlobales4x4.currentLevel < 1000)
						BroadcastMessage ("iniciarCarrera");
		continueGame();
	}
		
	public static string getGameTimeString(){

		
		int valorSegundos = 0;
		// Remaining time is the limit minus whole elapsed seconds, clamped at 0; a limit of 120
		// with gameTime 45.7 shows 75 on the first line and the elapsed time on the second.
		valorSegundos =variablesGlobales4x4.tiempoParaCompletarNivelActual- (int)(gameTime);

			if (valorSegundos < 0)
			valorSegundos = 0;
			return variablesGlobales4x4.formatoTiempo(valorSegundos)+"\n"+ variablesGlobales4x4.formatoTiempo(gameTime);
		}



	public override void repeatGame(){
		UnityEngine.SceneManagement.SceneManager.LoadScene(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
		admobHandler.showInterstitialStatic ();
	}


	public void closeGame(){
		Application.Quit();
	}
	
	public  void mainMenu(){
		UnityEngine.SceneManagement.SceneManager.LoadScene(""+variablesGlobales4x4.mainMenuScene);
		admobHandler.showInterstitialStatic ();
	}

	public override void pauseGame(){
		// Time keeps running at normal speed while paused; only the pause flag and banner change.
		Time.timeScale = 1f;
		pause = true;
		admobHandler.showBannerStatic ();
	}
	
	public override void continueGame(){
		Time.timeScale = 1f;
		pause = false;
		admobHandler.hideBannerStatic ();
	}
	public void repairCar(){
		// Resets rotation and lifts the car 10 units along its own up axis, which after the reset
		// is world up.
		variablesGlobales4x4.carro.transform.rotation=Quaternion.identity ;
		variablesGlobales4x4.carro.transform.Translate(0,10,0);
	}

	// ********************************************condicicones fisicas del juego
	public override void levelComplete(){
		Time.timeScale = 0.8f;
		pause = true;

		int idLevel=variablesGlobales4x4.currentLevel;
		
		int resultTiempo=0;
		
			float timeLevel=gameTime;
			//porcentaje de resultado
			float percentTime=timeLevel/variablesGlobales4x4.tiempoParaCompletarNivelActual;
			
			//valor del resultado
			if(percentTime<0)percentTime*=-1;
			// Grades by share of the limit used: 60 of 100 seconds is 0.6 and earns 3, 0.8 earns
			// 2, 0.9 earns 1, 0.95 or more earns 0; a limit of -1 gives a negative ratio that is
			// flipped, so 60 seconds earns 0.
			if(percentTime<0.75f){
				resultTiempo=3;
				
			}else if(percentTime<0.85f){
				resultTiempo=2;
			}else if(percentTime<0.95f){
				resultTiempo=1;
			}
			
			

		
		//booleanos para desbloquear

		if (variablesGlobales4x4.currentLevel - 1 >= 0)
		{
			// Runs for any current level of 1 or more; the result is stored on the player before
			// the result panel reads it.
			nivelBase nB=new nivelBase();
			nB.setNivelBase(idLevel, 1, 1, resultTiempo, timeLevel);  // ya complete el nivel
			variablesGlobales4x4.jugador.setNivel(nB);
			

			configuraResultadoNivel.idIndex=idLevel;
			
			configuraResultadoNivel.mostrarStrellas();
			configuraResultadoNivel.configurarTexto();



			// verifica si para desbloquar el siguiente nivel por buena puntuacion
			if (timeLevel <= tiempoParaCompletar|| tiempoParaCompletar==-1) {
					//abilitar siguioente nivel desbloqueado
							variablesGlobales4x4.jugador.desbloquearNivel (variablesGlobales4x4.currentLevel + 1);
							// Reached when finished within the limit or when the level has no
							// limit (-1); nextLevel records that the following level is open.
							variablesGlobales4x4.nextLevel = true;
					} else {
							//siguiente se bloquea
							variablesGlobales4x4.nextLevel = false;
					}
		}else{
			// no hay mas niveles
		}
		//verifica los niveles de la historia desbloqueada
		if(variablesGlobales4x4.jugador.calcularProgreso()>variablesGlobales4x4.jugador.progresoHistoriaActual){
			// Story progress only moves forward; the flag set here is consumed in
			// salirAExplorarcion, which shows the story once and resets it.
			variablesGlobales4x4.jugador.progresoHistoriaActual=variablesGlobales4x4.jugador.calcularProgreso();
			variablesGlobales4x4.mostrarHistoria=1;
			// Bonus levels 201 to 205 unlock only when progress equals 5, 10, 18, 28 or 40
			// exactly.
			if(variablesGlobales4x4.jugador.progresoHistoriaActual==5){
				variablesGlobales4x4.jugador.desbloquearNivel(201);
			}else if(variablesGlobales4x4.jugador.progresoHistoriaActual==10){
				variablesGlobales4x4.jugador.desbloquearNivel(202);
			}else if(variablesGlobales4x4.jugador.progresoHistoriaActual==18){
				variablesGlobales4x4.jugador.desbloquearNivel(203);
			}else if(variablesGlobales4x4.jugador.progresoHistoriaActual==28){
				variablesGlobales4x4.jugador.desbloquearNivel(204);
			}else if(variablesGlobales4x4.jugador.progresoHistoriaActual==40){
				variablesGlobales4x4.jugador.desbloquearNivel(205);
			}
		}
	

		resultMenu.showMenu ();
		//show admob
		admobHandler.showBannerStatic ();

		
	}
	
	public override  void levelFail(){
		Time.timeScale = 0.5f;
		pause = true;
		
		
		int idLevel=variablesGlobales4x4.currentLevel;

		int resultTiempo=0;
		
		float timeLevel=gameTime;
		
		
		
		variablesGlobales4x4.jugador.agregarDinero(0);
		
		
		
		resultMenu.showMenu ();
		//show admob
		admobHandler.showBannerStatic ();
	}
	public void capturedTarget(int id){
		string texto=""+variablesGlobales4x4.formatoTiempo (gameTime);
		
		messageIDHanfler.SendMessage ("addMessageCont",texto);
	}


	public void mensajeSimple(string text){
		messageIDHanfler.SendMessage ("addMessageSimple",text);

				
		}


	public void nextLevel(){
		variablesGlobales4x4.currentLevel++;
		configuraResultadoNivel.loadLevelId (variablesGlobales4x4.currentLevel);
		ocultarHistoria ();
		admobHandler.showInterstitialStatic ();
	}
	
	public void newLevel(){
		
		
		// A current level of 0 or below returns to the main menu scene instead of loading a level.
		if (variablesGlobales4x4.currentLevel > 0) {
		configuraResultadoNivel.loadLevelId (variablesGlobales4x4.currentLevel);
		} else {
			UnityEngine.SceneManagement.SceneManager.LoadScene(""+mainMenuScene);
		}
		admobHandler.showInterstitialStatic ();
	}
	
	//uss in mision 4 d a 8  captured
	public void ultimoObjetivoGame(){
		levelFail ();
	}

	//sobre escribe el salir de explorar
	private new void salirAExplorarcion(){
			// Every level is disabled and shows its entry point before the base exploration logic
			// runs.
			foreach(nivel4x4 n in GetComponentsInChildren<nivel4x4>())
			{		
					n.setEnableFalse();//deshabilita el juego
					n.mostrarPuntoDeEntrada();

			}
			
		if(variablesGlobales4x4.mostrarHistoria>0){
			variablesGlobales4x4.mostrarHistoria=0;
			mostrarHistoria();
		}
		base.salirAExplorarcion ();
	}
}
