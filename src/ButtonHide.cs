using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Only the Android flag is acted on; the other platform flags are kept for the inspector but
/// change nothing here.
/// </summary>
public class ButtonHide : MonoBehaviour {
	public bool hideWebgl;
	public bool hideAndroid;
	public bool hideIos;
	public bool hideTizen;
	Button button;
	Image image;
	// Use this for initialization
	void Start () {
		button=GetComponent<Button>();
		image = GetComponent<Image> ();
		// The whole object is destroyed, not just hidden, so other scripts must not keep
		// references to it.
		if (hideAndroid) {
			Destroy (this.gameObject);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
