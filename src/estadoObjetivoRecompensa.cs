using UnityEngine;
using UnityEngine.UI;

public class estadoObjetivoRecompensa : MonoBehaviour {

	public Sprite si;
	public Sprite no;

	public string modoEstado;


	private Image icono;

	// Use this for initialization
	void Start () {
		icono = GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update () {
	
		// Refreshes once every half second, on the frame that passes a multiple of 0.5 s.
		if(Time.time%0.5f<Time.deltaTime){
			actualizar();
		}
	
	}

	/// <summary>
	/// modoEstado chooses which flag of the current level (Nivel.nivelID) to show, where 1 means
	/// done. An unknown mode leaves the sprite as is.
	/// </summary>
	private void actualizar(){

		if(modoEstado.Equals("objetivo1")){
			if(PerfilJugador.MiNivel[Nivel.nivelID].completoObjetivo1==1){
				icono.sprite = si;
			} else {
				icono.sprite = no;
			}
		} else if(modoEstado.Equals("objetivo2")){
			if(PerfilJugador.MiNivel[Nivel.nivelID].completoObjetivo2==1){
				icono.sprite = si;
			} else {
				icono.sprite = no;
			}
		} else if(modoEstado.Equals("recompensa1")){
			if(PerfilJugador.MiNivel[Nivel.nivelID].desbloqueadaRecompensa1==1){
				icono.sprite = si;
			} else {
				icono.sprite = no;
			}
		} else if(modoEstado.Equals("recompensa2")){
			if(PerfilJugador.MiNivel[Nivel.nivelID].desbloqueadaRecompensa2==1){
				icono.sprite = si;
			} else {
				icono.sprite = no;
			}
		}

	}


}
