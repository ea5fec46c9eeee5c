using UnityEngine;
using System;
using System.IO;

/// <summary>
/// Story dialogue of the CanvasEditorHistoria canvas (gameQuavoRo sends mostrarDialogo and
/// ocultarDialogo). A node is the file historia/&lt;nodo&gt;.xml beside the game; its texts go to
/// variablesGlobales4x4.textoDialogo, the portrait follows its first text, and each child
/// botonOpcionDialogo takes one option in order (those left over are switched off).
/// </summary>
public class controladorDeDialogo : MonoBehaviour {

	private CanvasGroup canvasGroup;

	//el dialogo empieza oculto
	void Awake () {
		canvasGroup = GetComponent<CanvasGroup>();
		ocultarDialogo();
	}

	//muestra el nodo de la historia donde va el jugador
	public void mostrarDialogo(){
		cargarNodo(variablesGlobales4x4.jugador.nodoHistoriaActual);
		canvasGroup.alpha = 1;
		canvasGroup.interactable = true;
		canvasGroup.blocksRaycasts = true;
	}

	public void ocultarDialogo(){
		canvasGroup.alpha = 0;
		canvasGroup.interactable = false;
		canvasGroup.blocksRaycasts = false;
	}

	//accion de la opcion: "cerrar" oculta el dialogo, las demas no hacen nada
	public void ejecutarAccion(string accion){
		if(accion == "cerrar"){
			ocultarDialogo();
		}
	}

	//el nodo elegido queda como progreso de la historia
	public void nuevoNodo(string nodo){
		variablesGlobales4x4.jugador.nodoHistoriaActual = nodo;
		variablesGlobales4x4.jugador.guardarPerfil();
		cargarNodo(nodo);
	}

	private void cargarNodo(string nodo){
		listaTextoXML lista = listaTextoXML.Load(Path.Combine(AppContext.BaseDirectory, "historia", nodo + ".xml"));
		nodoXML nodoActual = new nodoXML();
		nodoActual.id = nodo;
		foreach(TextoXML texto in lista.textos){
			nodoActual.addTexto(texto);
		}
		foreach(opcionXML opcion in lista.opcion){
			nodoActual.addOpcion(opcion);
		}

		variablesGlobales4x4.textoDialogo = "";
		foreach(TextoXML texto in nodoActual.textos){
			variablesGlobales4x4.textoDialogo += texto.dialogo + "\n";
		}
		GetComponentInChildren<controladorImagenPersonaje>().cargarPersonaje(nodoActual.textos[0].personaje, nodoActual.textos[0].expresion);

		variablesGlobales4x4.textoOpcion1 = nodoActual.opciones.Count > 0 ? nodoActual.opciones[0].textoOpcion : "";
		variablesGlobales4x4.textoOpcion2 = nodoActual.opciones.Count > 1 ? nodoActual.opciones[1].textoOpcion : "";
		//los botones apagados tambien cuentan, una opcion puede volver a encenderlos
		botonOpcionDialogo[] botones = GetComponentsInChildren<botonOpcionDialogo>(true);
		for(int i=0;i<botones.Length;i++){
			if(i < nodoActual.opciones.Count){
				botones[i].nodo = nodoActual.opciones[i].nodo;
				botones[i].accion = nodoActual.opciones[i].accion;
				botones[i].activar();
			}else{
				botones[i].desActivar();
			}
		}
		//los textoDinamico del canvas vuelven a leer el dialogo y las opciones
		BroadcastMessage("actualizarTexto");
	}
}
