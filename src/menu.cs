using UnityEngine;

/// <summary>
/// A pop-up panel that is shown while isOpen is set and hidden otherwise.
/// </summary>
public class menu : MonoBehaviour {

	public bool isOpen;

	/// <summary>
	/// menuManager.ShowMenu does not open a menu with this set while the selected car is locked.
	/// </summary>
	public bool verificaBloqueo;

	private CanvasGroup canvasGroup;

	// Use this for initialization
	void Start () {
		canvasGroup = GetComponent<CanvasGroup>();
	}
	
	// Update is called once per frame
	void Update () {
		// Open: visible and clickable; closed: hidden with raycasts off so it no longer catches
		// touches.
		if(isOpen){
			canvasGroup.alpha = 1;
			canvasGroup.interactable = true;
			canvasGroup.blocksRaycasts = true;
		} else {
			canvasGroup.alpha = 0;
			canvasGroup.interactable = false;
			canvasGroup.blocksRaycasts = false;
		}
	}

	public void showMenu(){
		isOpen = true;
	}

	public void hideMenu(){
		isOpen = false;
	}
}
