using UnityEngine;

public class manejadorBotonPoder : MonoBehaviour {

    public Sprite[] sprites;
    public int miId;
    UnityEngine.UI.Image imagen;

	// Use this for initialization
	void Start () {
        imagen = gameObject.GetComponentInChildren<UnityEngine.UI.Image>();
	}
	
	// Update is called once per frame
	void Update () {
        // juego.poderes[miId] must be a valid index into sprites.
        imagen.sprite = sprites[juego.poderes[miId]];
	}
}
