using UnityEngine;
using UnityEngine.UI;


public class prueba_cambio_imagen : MonoBehaviour {

	public Sprite nuevoSprite;
	private Image images;

	// Use this for initialization
	void Start () {
		// Replaces the sprite of the first Image on this object or its children with nuevoSprite.
		images = gameObject.GetComponentInChildren <Image> ();
		images.sprite = nuevoSprite;
	}
	
	// Update is called once per frame
	void Update () {
	
	}


}
