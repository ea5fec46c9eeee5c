using UnityEngine;

public class menuReparar : MonoBehaviour {

	private CanvasGroup canvasGroup;

	// Use this for initialization
	void Start () {
        canvasGroup = GetComponent<CanvasGroup>();
	}
	
	// Update is called once per frame
	void Update () {
		// Only alpha and raycast blocking follow the flag. interactable is left unchanged.
		if(juego.menuResultadoVisible){
			canvasGroup.alpha = 1;
			canvasGroup.blocksRaycasts = true;
		} else {
			canvasGroup.alpha = 0;
			canvasGroup.blocksRaycasts = false;
		}
	}
}
