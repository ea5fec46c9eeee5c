using UnityEngine;

public class efectoCamaraNitro : MonoBehaviour {
	
	private UnityEngine.UI.Image imagen;
	// Use this for initialization
	void Start () {
		imagen = gameObject.GetComponentInChildren<UnityEngine.UI.Image>();
		imagen.color = new Color (1f, 1f, 1f, 0);
		
	}
	
	// Update is called once per frame
	void Update () {
		// There is no else branch, so once time runs out the last alpha is left as it was.
		if(juego.tiempoEfectoNitro - juego.tiempo > 0){
			imagen.color = new Color (1f, 1f, 1f, (juego.tiempoEfectoNitro - juego.tiempo) * 0.54f);
		}
	}
}
