using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Colours a character portrait by whether story progress has reached progresoParadesbloquear; it
/// runs on the broadcast from SliderProgresoAnimado.
/// </summary>
public class personajesProgreso : MonoBehaviour {
	public int progresoParadesbloquear;
	public Color colorBloqueo;
	public Color colorDesbloqueo;
	Image imagen;
	// Use this for initialization
	void Start () {
		imagen = GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void actualizar(){
		if (variablesGlobales4x4.jugador.progresoHistoriaActual >= progresoParadesbloquear) {
			imagen.color = colorDesbloqueo;
		} else {
			imagen.color = colorBloqueo;
		}
	}
}
