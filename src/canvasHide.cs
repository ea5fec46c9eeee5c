/*
 * After a delay, fades a CanvasGroup by velocidadOcultar per frame and destroys the object once
 * alpha falls below 0.1.
 */
using UnityEngine;

public class canvasHide : MonoBehaviour {
	public float espera;
	CanvasGroup canvas;
	public float velocidadOcultar=0.05f;
	public bool activo=true;
	// Use this for initialization
	void Start () {
		canvas = GetComponent<CanvasGroup>();
		// Turns the delay into an absolute time; for example espera 2 at time 10 starts the fade
		// at 12.
		espera=Time.time+espera;
		GetComponent<RectTransform> ().localScale = new Vector3 (1,1,1);
	}
	
	// Update is called once per frame
	void Update () {
		if (activo) {
			if (Time.time > espera) {
				canvas.alpha -= velocidadOcultar;
			}
			if (canvas.alpha < .1f) {
				activo=false;
				Destroy (this.gameObject, 1);
			}
		}
	}
}
