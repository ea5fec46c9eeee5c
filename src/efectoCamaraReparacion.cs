using UnityEngine;

public class efectoCamaraReparacion : MonoBehaviour {
	
	private UnityEngine.UI.Image imagen;
	// Use this for initialization
	void Start () {
		imagen = gameObject.GetComponentInChildren<UnityEngine.UI.Image>();
		imagen.color = new Color (1f, 1f, 1f, 0);
		
	}
	
	// Update is called once per frame
	void Update () {
		// Same fade as the other overlays: alpha is 0.54 times the seconds left.
		if(juego.tiempoEfectoRepacion - juego.tiempo > 0){
			imagen.color = new Color (1f, 1f, 1f, (juego.tiempoEfectoRepacion - juego.tiempo) * 0.54f);
		}
	}
}
