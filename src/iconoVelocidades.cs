using UnityEngine;
using UnityEngine.UI;

public class iconoVelocidades : MonoBehaviour {

    public Sprite[] iconoVelocidad;

    private Image icono;

    private Button boton;

	// Use this for initialization
	void Start () {
        icono = GetComponent<Image>();
        boton = GetComponent<Button>();
	}
	
	// Update is called once per frame
	void Update () {
        // The gear value indexes the array directly, so there must be one sprite per possible
        // gear.
        icono.sprite = iconoVelocidad[juego400mts.velocidadCaja];
	}
}
