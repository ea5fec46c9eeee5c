/*
 * Animates a slider from 0 up to the player's story progress each time actualizarProgreso
 * recalculates it, then broadcasts actualizar to this object and its children.
 */
using UnityEngine;
using UnityEngine.UI;

public class SliderProgresoAnimado : MonoBehaviour {
	private float progresoObjetivo;
	private float progresoActual;
	Slider slider;
	public float velocidadCarga = 1;

	bool activo = true;
	// Use this for initialization
	void Start () {
		activo = false;
		slider=this.GetComponent<Slider>();
		progresoActual=variablesGlobales4x4.jugador.progresoHistoriaActual;
	}
	
	// Update is called once per frame
	void Update () {
		if(activo)
		{
			slider.value=progresoActual;
			if(progresoActual<progresoObjetivo)
			{
				// With velocidadCarga 1 and a target of 0.75, progress rises by 0.1 per frame and
				// the slider stops showing 0.8.
				progresoActual+=.1f*velocidadCarga;
			}
			else
			{
				activo=false;
			}
		}
		
	}
	
	public void actualizarProgreso()
	{

		activo =true;
		variablesGlobales4x4.jugador.calcularProgreso ();
		progresoActual=0;
		progresoObjetivo=variablesGlobales4x4.jugador.progresoHistoriaActual;
		this.BroadcastMessage ("actualizar");

	}
}
