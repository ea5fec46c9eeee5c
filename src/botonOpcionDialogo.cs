using UnityEngine;
using UnityEngine.UI;

public class botonOpcionDialogo : MonoBehaviour {
	
	controladorDeDialogo controladorPadre;
	private Button boton;
	public string nodo;
	public string accion;
	public int id;

	// Use this for initialization
	void Start () {
		boton = GetComponent<Button>();
		controladorPadre = GetComponentInParent<controladorDeDialogo>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	//llamo a la funcion en el controlador de dialogo
	public void click(){
		// Order: the option's action runs before the dialogue moves to nodo. controladorPadre
		// comes from a parent in Start.
		controladorPadre.ejecutarAccion(accion);
		controladorPadre.nuevoNodo(nodo);
	}

	//ganar y perder controller
	public void activar(){
		gameObject.SetActive(true);
	}
	
	public void desActivar(){
		gameObject.SetActive(false);
	}
}
