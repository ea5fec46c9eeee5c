using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

/// <summary>
/// Level-select button. It shows stars, lock state and best time for idIndex, and on click it
/// stores the level and loads its map once waitForCharge seconds have passed.
/// </summary>
public class selectLevelButton : MonoBehaviour {
	public int idIndex = -1;
	public int idParaMostrar = -1;
	private String newLevel = "";
	public menu chargeScreen; 
	private float time = 0; // whatcher ... cuando mira el tiempo ya se puede cargar la escena
	private bool chargeActive = false;
 
    private String map1 = string.Empty;
	private String map2 = string.Empty;
	private String map3 = string.Empty;
	private String mainScene = string.Empty;

	private String nivelesMapa1 = string.Empty; 
	private String nivelesMapa2 = string.Empty; 
	private String nivelesMapa3 = string.Empty; 

	private float waitForCharge = 1; // segundos para esperar antes de cargar la siguiente escena

	//Menu InsideGame
	public Image[] estrellas;
	public Image bloqueado;
	public Text nivelTexto;
	public Text mejorTiempo;
	
    void Start () {
		// An idIndex of -1 takes the current level from the globals and draws nothing. Ids of 1000
		// and above also skip drawing.
		if( idIndex == -1){
			idIndex = variablesGlobales4x4.currentLevel;
		}else if(idIndex < 1000){
			mostrarStrellas();
			verificarBloqueo();
			configurarTexto();
		}
        chargeActive = false;
	}
	
	public void updateLevels(){
		mainScene = variablesGlobales4x4.mainMenuScene;
		map1 = variablesGlobales4x4.map1Scene;
		map2 = variablesGlobales4x4.map2Scene;
		map3 = variablesGlobales4x4.map3Scene;
		
		nivelesMapa1 = variablesGlobales4x4.nivelesMapa1;
		nivelesMapa2 = variablesGlobales4x4.nivelesMapa2;
		nivelesMapa3 = variablesGlobales4x4.nivelesMapa3;	
	}

	void Update () {
        
		// The flag is cleared before the load so the scene is requested only once, not again on
		// later frames.
		if(chargeActive && time < Time.time){
            chargeActive = false;

            SceneManager.LoadSceneAsync(newLevel);

        }
	}
	
	public void mostrarStrellas(){
		if(idIndex -1 < 0){
			return;
		}//marcar estrellas
		for(int i=0; i < estrellas.Length; i++){
			// Star i is visible when i is below estrellasActuales. For example, 2 stars shows
			// estrellas[0] and [1] and hides the rest through alpha 0.
			if(i < variablesGlobales4x4.jugador.getNivel(idIndex).estrellasActuales){
				estrellas[i].color = new Color(1,1,1,1);
			}else{
				estrellas[i].color = new Color(1,1,1,0);
			} 
		}
		
	}
	
	public void verificarBloqueo(){
		if(idIndex -1 < 0){
			return;
		}
		
		if(bloqueado == null){
			return;
		}
		//bloquear o desbloquear
		if(variablesGlobales4x4.jugador.getNivel(idIndex).desBloqueado == 0){
			bloqueado.color = new Color(1,1,1,1);
		}else{
			bloqueado.color = new Color(1,1,1,0);
		} 
		
	}
	
	public void configurarTexto(){
		if(idIndex -1 < 0){
			return;
		}
		
		//mostar el nivel
		nivelTexto.text = "" + idIndex;
		// The thresholds are checked from highest to lowest, so each id becomes its number within
		// its group. For example, 57 shows 7, 163 shows 13 and 212 shows 12.
		if(idIndex > 200){
			idParaMostrar = idIndex - 200; 
			nivelTexto.text = "" + idParaMostrar;
		}else if(idIndex > 150){
			idParaMostrar = idIndex - 150; 
			nivelTexto.text = "" + idParaMostrar;
		}else if(idIndex > 100){
			idParaMostrar = idIndex - 100; 
			nivelTexto.text = "" + idParaMostrar;
		}else if(idIndex > 50){
			idParaMostrar = idIndex - 50; 
			nivelTexto.text = "" + idParaMostrar;
		}else{
			idParaMostrar = idIndex; 
		}
		
		//mostrar al die encima el mejor tiemppo
		if(variablesGlobales4x4.jugador.getNivel(idIndex).tiempoEnSegundos > 9999){
			mejorTiempo.text = "";
		}else{
			mejorTiempo.text = "" + variablesGlobales4x4.jugador.getNivel(idIndex).tiempoATexto();
		}
		
	}

	public void loadLevelId(int _id){
		idIndex = _id;
		configurarTexto();
		loadLevelId();
	}

	//cargar el nivel del seleccion de nivel
	public void loadLevelId(){
		//si es un nivel de la historia no se hace ninguna accion, este click lo procesa el mapa historia
		if(idIndex > 1000){
			//esta en la historia no se hace nada aqui
		}else if(variablesGlobales4x4.jugador.getNivel(idIndex).desBloqueado == 0){ 
			return;
		}
		
		//guardar el nivel actual
		variablesGlobales4x4.currentLevel = idIndex;
		//configuarar el tipo de level para mostrar en la pantalla
		if(idIndex > 1000){
			variablesGlobales4x4.currentLevelToShow = 0;
			variablesGlobales4x4.tituloPremio = idiomaV2.textoTraducido("Exploracion");
		}else if (idIndex > 200){
			//estos niveles no cambian el titulo
		}else if (idIndex > 150){
			// The number within its group, as configurarTexto shows it.
			variablesGlobales4x4.currentLevelToShow = idIndex - 150;
			variablesGlobales4x4.tituloPremio = idiomaV2.textoTraducido("Circuito");
		}else if (idIndex > 100){
			variablesGlobales4x4.currentLevelToShow = idIndex - 100;
			variablesGlobales4x4.tituloPremio = idiomaV2.textoTraducido("Carrera");
		}else if (idIndex >50){
			variablesGlobales4x4.currentLevelToShow = idIndex - 50;
			variablesGlobales4x4.tituloPremio = idiomaV2.textoTraducido("Estacionar");
		}else {
			variablesGlobales4x4.currentLevelToShow = idIndex;
			variablesGlobales4x4.tituloPremio = idiomaV2.textoTraducido("Contra Reloj");
		}
		
		//buscar el mapa correcto para ejecutar
		updateLevels();
		// Each list is delimited by ';'. Wrapping the id stops 5 from matching inside 15 or 50, so
		// every list needs ';' before its first and after its last id. An id found in no list
		// loads the main menu scene.
		if(nivelesMapa1.Contains(";" + idIndex + ";" )){
			newLevel = map1;
		}else if(nivelesMapa2.Contains(";" + idIndex + ";")){
			newLevel = map2;
		}else if(nivelesMapa3.Contains(";" + idIndex + ";")){
			newLevel = map3;
		}else{
			newLevel = mainScene;
		}
 
        // The loading screen is shown first, and Update starts the scene load after waitForCharge
        // seconds.
        chargeScreen.showMenu();
        chargeActive = true;
		time = Time.time + waitForCharge;
	}
}
