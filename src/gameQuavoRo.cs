/*
 * Shared base for the level controllers, with subclasses supplying repeat, continue, pause,
 * complete and fail. Awake takes the car manager from the children. Start resets the timer and
 * looks up the result and start menus, the time text, the dialog canvas and the compass by name or
 * tag. Level numbers below 1000 turn the compass on. Higher ones may spawn a car here and turn it
 * off. Update then shows the elapsed time unless the static pause flag is set.
 */
using UnityEngine;
using UnityEngine.UI;

//esta clase es la base para las otras game4x4 y gameQuavoro especificadas en cada mapa
public abstract class gameQuavoRo : MonoBehaviour {
	public Text textTime;
	/// <summary>
	/// Static, so every level controller and any other reader share one elapsed time and one pause
	/// flag.
	/// </summary>
	public static float gameTime;
	private float startTime;
	public static bool pause;
	public string mainMenuScene; 
	public menu resultMenu;
	public menu startMenu;
	public puntoEntradaNivel[] entradaNivel;
	public GameObject dialogos;
	public brujula miBrujula;
	public manejadorDeCarros carros;

	public bool puedoCrearCarro;
	
	abstract public void repeatGame();
	abstract public void continueGame();
	abstract public void pauseGame();
	abstract public void levelComplete();
	abstract public void levelFail();
	
	/// <summary>
	/// Runs before Start on this object, so carros is already known when Start decides whether to
	/// spawn a car.
	/// </summary>
	protected void Awake(){
		carros = GetComponentInChildren<manejadorDeCarros>();
	}
	protected void Start () {
        startGameTime();
		mainMenuScene = variablesGlobales4x4.mainMenuScene;
		entradaNivel = GetComponentsInChildren<puntoEntradaNivel>();
		//poner la escena del menu

		resultMenu = GameObject.Find("result").GetComponent<menu>();
		startMenu = GameObject.Find("startPanel").GetComponent<menu>(); 
		findTextTime();
		
		dialogos = GameObject.Find("CanvasEditorHistoria");
		miBrujula = GameObject.FindGameObjectWithTag("Brujula").GetComponent<brujula>();
		if(variablesGlobales4x4.currentLevel < 1000){
			if(carros == null){
				Debug.Log("falta el manejador de carros");
			}
			miBrujula.activarBrujula();
		}else{
			if(carros == null){
				Debug.Log("falta el manejador de carros");
			}else if(puedoCrearCarro){ 
				carros.crearCarroEnPosicion(transform);
			}
			miBrujula.desActivarBrujula();
		}
	}

	public void mostrarHistoria(){
		dialogos.BroadcastMessage("mostrarDialogo");
	}
    public void ocultarHistoria(){
		dialogos.BroadcastMessage("ocultarDialogo");
	}

	public void giroRuletaGratis(){
		Debug.Log("Falta el giro de ruleta gratis");
	}
	protected void Update () {
		if(!pause){
			// Measured from startTime, so with startTime 12 and Time.time 47.5, gameTime is 35.5.
			gameTime = Time.time - startTime;
			// The label may not exist yet, so the lookup is retried on later frames until it is
			// found.
			if(textTime == null){
				findTextTime();
			}else{
				textTime.text = variablesGlobales4x4.formatoTiempo(gameTime);
			}
		}
	}
	
	public void findTextTime(){
		GameObject tiempo = GameObject.Find("TiempoTextUI");
		textTime = tiempo.GetComponent<Text>();
	}
	
	public void startGameTime(){
		startTime = Time.time;
	}
	
	public bool isPause(){
		return pause;
	}
	
	public void mostrarPuntosDeEntrada(){
		foreach(puntoEntradaNivel punto in entradaNivel)
		{
			punto.gameObject.SetActive(true);
			punto.show();
		}
	}
	
	protected void salirAExplorarcion(){
		// Restores normal time speed before returning to exploration.
		Time.timeScale = 1;
		mostrarPuntosDeEntrada();
		miBrujula.desActivarBrujula();
		admobHandler.showInterstitialStatic();
		admobHandler.hideBannerStatic();
		resultMenu.hideMenu();
	}

}
