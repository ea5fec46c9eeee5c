/*
 * Fills the Text on this object from a key in tipoTexto, once in Start and again every frame when
 * actualizarEnTiempoReal is set. With usarIdiomaV2 the key itself is translated through idiomaV2.
 * The compound flag builds only the "nivelActual" title. Without it, a chain of string comparisons
 * picks a value from the idioma strings or from the global game, player and reward state. Keys
 * that match no branch leave the current text as it is. setText writes a literal message instead
 * of using a key.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class textoDinamico : MonoBehaviour {

    private Text texto = null;
	
	public String tipoTexto = "";
	public bool actualizarEnTiempoReal = false;

	public bool usarIdiomaV2 = false;
	public bool idiomaV2Compuesto = false;
	
	// Use this for initialization
	void Start () {
		texto = GetComponent<Text>();
		actualizarTexto();
	}
		
	// Update is called once per frame
	void Update () {
		if(actualizarEnTiempoReal){
			actualizarTexto();
		}
	}
	public void actualizarTexto(){
		
		// Calls made before Start has cached the Text, or on an object with no Text, change
		// nothing.
		if(texto == null){
			return;
		}

		// In the compound case the translated title is followed by a bold level number, so a
		// tituloPremio of "Carrera" and a currentLevelToShow of 7 give the title, then "
		// <b>7</b>".
		if(usarIdiomaV2){
				//Esta el nuevo sistema de idiomas V2, mas sencillo y se agregaron nuevos idiomas
				if(idiomaV2Compuesto){
					//Esto si que es un texto COMPUESTO, es porque el tipo de texto queda asi: "tipo espacio <b>negrita !! </b>"
					if(tipoTexto.Equals("nivelActual")){
						//tipo espacio <b>numero de nivel</b>
						texto.text = "" + idiomaV2.textoTraducido(variablesGlobales4x4.tituloPremio) + " <b>" +variablesGlobales4x4.currentLevelToShow +"</b>";
					}
				}else{
					// Without the compound flag, the key is the text to translate.
					texto.text = idiomaV2.textoTraducido(tipoTexto);
				}
		}else{
			//Aqui se las hago facil porque son muchos items ... 
			if(tipoTexto.Equals("tiempoPartidaGame4x4") ){
				texto.text = "" + game4x4.getGameTimeString() + "";
			}else if(tipoTexto.Equals("totalObjetosTexto") ){
				texto.text = "" + MecanicaVerificaTodosLosObjetosCapturados.totalObjetosTexto + "";
			}else if(tipoTexto.Equals("dinero") ){
				texto.text = "" + variablesGlobales4x4.jugador.getDinero() ;
			}else if(tipoTexto.Equals("tituloPopUpPremio") ){
				texto.text = "" + variablesGlobales4x4.tituloPremio + "";
			}else if(tipoTexto.Equals("descripcionPremio") ){
				texto.text = "" + variablesGlobales4x4.descripcionPremio + "";	
			}else if(tipoTexto.Equals("si") ){
				texto.text = "" + idioma.si;
			}else if(tipoTexto.Equals("no") ){
				texto.text = "" + idioma.no;
			}else if(tipoTexto.Equals("pintura") ){
				texto.text = "" + idioma.pintura;
			}else if(tipoTexto.Equals("rin") ){
				texto.text = "" + idioma.rin;
			}else if(tipoTexto.Equals("accesorios") ){
				texto.text = "" + idioma.accesorios;
			}else if(tipoTexto.Equals("menu_seleccion_nivel") ){
				texto.text = "" + idioma.menu_seleccion_nivel;
			}else if(tipoTexto.Equals("costo") ){
				// A costo of 250 shows as "250 " followed by the credits word.
				texto.text = "" + variablesGlobales4x4.costo + " " + idioma.creditos;
			}else if(tipoTexto.Equals("comprar_item") ){
				texto.text = "" + idioma.quiere_comprar_este_item;
			}else if(tipoTexto.Equals("compra_1") ){
				// The keys compra_1 to compra_3 read entries 0 to 2 of the player's purchase list.
				texto.text = "" + variablesGlobales4x4.jugador.compra[0];
			}else if(tipoTexto.Equals("compra_2") ){
				texto.text = "" + variablesGlobales4x4.jugador.compra[1];
			}else if(tipoTexto.Equals("compra_3") ){
				texto.text = "" + variablesGlobales4x4.jugador.compra[2];
			}else if(tipoTexto.Equals("total_tiempo") ){
				texto.text = "" + idioma.totalTiempo;
			}else if(tipoTexto.Equals("total_dinero") ){
				texto.text = "" + idioma.totalDinero;
			}else if(tipoTexto.Equals("total_estrellas") ){
				texto.text = "" + idioma.totalEstrellas;	
			}else if(tipoTexto.Equals("total_tiempo_estadistica") ){
				// The total is recomputed first, so the label never shows a stale sum.
				variablesGlobales4x4.jugador.calcularTotalTiempo();
				texto.text = "" + variablesGlobales4x4.formatoTiempo( variablesGlobales4x4.jugador.totalTiempo  );	
			}else if(tipoTexto.Equals("total_dinero_estadistica") ){
				texto.text = "" + variablesGlobales4x4.jugador.totalDinero;
			}else if(tipoTexto.Equals("total_estrellas_estadistica") ){
				texto.text = "" + variablesGlobales4x4.jugador.totalEstrellasATexto();	
			}else if(tipoTexto.Equals("progreso") ){
				texto.text = "" + idioma.progreso;
			}else if(tipoTexto.Equals("gratis") ){
				texto.text = " " + idioma.gratis;
			}else if(tipoTexto.Equals("videoPremio") ){
				// The reward is three spins' worth, so a spinPrice of 100 shows "300 " followed by
				// the free word.
				texto.text = "" + (variablesGlobales4x4.spinPrice * 3)+ " " + idioma.gratis;
			}else if(tipoTexto.Equals("cargando") ){
				texto.text = "" + idioma.cargando;		
			}else if(tipoTexto.Equals("DeseaDesbloquearEsteItem") ){
				texto.text = "" + idioma.quiere_comprar_este_item;
			}else if(tipoTexto.Equals("finJuego") ){
				texto.text = "" + idioma.finDeJuego;	
			}else if(tipoTexto.Equals("tiempoCompletarNivel") ){
				texto.text = "" + variablesGlobales4x4.formatoTiempo(variablesGlobales4x4.tiempoParaCompletarNivelActual);
			}else if(tipoTexto.Equals("nivelActual") ){ 
				// Shows the raw currentLevel, such as 157, not the number within its group that
				// the compound V2 branch uses.
				texto.text = "" +idiomaV2.textoTraducido("Nivel") +" "+ variablesGlobales4x4.currentLevel;
			}else if(tipoTexto.Equals("totalObjetivosNivel") ){
				texto.text = "" + variablesGlobales4x4.totalObjetivosNivel;	
			}else if(tipoTexto.Equals("acelerometro") ){ 
				// The three control keys are yes/no flags on one value: 0 is accelerometer, 1 is
				// buttons and 2 is swipe. Any other value makes all three show no.
				if(variablesGlobales4x4.jugador.tipoControl == 0){
					texto.text = "" +idioma.si;
				}else{
					texto.text = "" +idioma.no;
				}
			}else if(tipoTexto.Equals("botones") ){
				if(variablesGlobales4x4.jugador.tipoControl == 1){
					texto.text = "" +idioma.si;
				}else{
					texto.text = "" +idioma.no;
				}
			}else if(tipoTexto.Equals("deslizar") ){
				if(variablesGlobales4x4.jugador.tipoControl == 2){
					texto.text = "" +idioma.si;
				}else{
					texto.text = "" +idioma.no;
				}
			}else if(tipoTexto.Equals("comprar") ){
				texto.text = "" +idioma.comprar_carro;
			}else if(tipoTexto.Equals("textoDialogo") ){
				texto.text = "" +variablesGlobales4x4.textoDialogo;
			}else if(tipoTexto.Equals("botonOpcion1") ){
			texto.text = "" +variablesGlobales4x4.textoOpcion1;
			}else if(tipoTexto.Equals("botonOpcion2") ){
			texto.text = "" +variablesGlobales4x4.textoOpcion2;
			}
		}

	}
	/// <summary>
	/// Fetches the Text itself, so it works even before Start. With actualizarEnTiempoReal set, the
	/// next Update replaces the message whenever the key matches a branch.
	/// </summary>
	public void setText(string mensaje){
		if(texto==null){
			texto = GetComponent<Text>();
		}
		texto.text = mensaje;
	}
}
