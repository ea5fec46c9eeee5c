/*
 * Fades a white overlay with alpha equal to the time left on the crash effect times 0.54, so 1
 * second left gives 0.54. Alpha is 0 once the time runs out or while the bumper is active.
 */
using UnityEngine;

public class efectoCamara : MonoBehaviour {

	private UnityEngine.UI.Image imagen;
	// Use this for initialization
	void Start () {
		imagen = gameObject.GetComponentInChildren<UnityEngine.UI.Image>();
		imagen.color = new Color (1f, 1f, 1f, 0);
		
	}
	
	// Update is called once per frame
	void Update () {
		if(juego.tiempoEfectoChoque - juego.tiempo > 0 && !juego.paraChoquesActivo){
			imagen.color = new Color (1f, 1f, 1f, (juego.tiempoEfectoChoque - juego.tiempo) * 0.54f);
		}else{
			imagen.color = new Color (1f, 1f, 1f, 0);
		}
	}
}
