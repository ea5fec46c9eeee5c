/*
 * Handles level selection. setNivel stores the chosen id in the static Nivel.nivelID and builds
 * that level's data, and IniciarJuego then loads a scene chosen from the id.
 */
using UnityEngine;

public class mnivel : MonoBehaviour {
	
	private int nivelSeleccionado;
	private int zonaSelecionada;

	private Nivel miNivel;

	// Use this for initialization
	void Start () {
		nivelSeleccionado = 0;
		zonaSelecionada = 1;
		miNivel = new Nivel ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void setNivel(int nivel){
		Nivel.nivelID = nivel;

		miNivel.crearNivel(Nivel.nivelID);
	}

	public void IniciarJuego(){
		

		// Ids 10 and 20 are tested before the ranges: 10 loads the drag race scene and 20 loads
		// nothing. Other ids go by bands, so 15 loads ciudad and 45 loads autopista, while 81 and
		// above load nothing.
		if (Nivel.nivelID == 10) {
			Application.LoadLevel ("carreras400mts");
			Debug.Log ("400!!!");
		} else if (Nivel.nivelID == 20) {
		} else if (Nivel.nivelID < 10) {
			Application.LoadLevel ("autopista");
		} else if (Nivel.nivelID < 20) {
			Application.LoadLevel ("ciudad");
		} else if (Nivel.nivelID < 30) {
			Application.LoadLevel ("rural");
		} else if (Nivel.nivelID < 40) {
			Application.LoadLevel ("montana");
		} else if (Nivel.nivelID < 50) {
			Application.LoadLevel ("autopista");   //4zona
		} else if (Nivel.nivelID < 60) {
			Application.LoadLevel ("autopista");   //5 zona
		} else if (Nivel.nivelID < 70) {
			Application.LoadLevel ("autopista");   //6 zona
		} else if (Nivel.nivelID < 74) {
			Application.LoadLevel ("autopista");   //7 nivel 1 zona carretera(bajo un 1)
		} else if (Nivel.nivelID < 81) {
			Application.LoadLevel ("autopista");   //7 nivel 2 zona rural(superior a 1)
		}
	}

	
	
	public void atras(){
		Application.LoadLevel ( "menuCarro");
	}
}
