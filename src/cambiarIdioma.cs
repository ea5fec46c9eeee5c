/*
 * Shows the sprite for the current language and cycles to the next one on request; imagenesIdioma
 * is indexed by PerfilJugador.miIdioma, so it needs at least limiteIdiomas entries.
 */
using UnityEngine;
using UnityEngine.UI;

public class cambiarIdioma : MonoBehaviour {

    public Sprite[] imagenesIdioma;
    private Image imagen;

	// Use this for initialization
	void Start () {
	    imagen = gameObject.GetComponentInChildren<Image>();
        imagen.sprite = imagenesIdioma[PerfilJugador.miIdioma];
	}
	
	// Update is called once per frame
	void Update () {
        // Re-read every frame so the image follows language changes made elsewhere.
        imagen.sprite = imagenesIdioma[PerfilJugador.miIdioma];
	}

    public void proximoIdioma()
    {
        PerfilJugador.miIdioma++;
        // Wraps around: with a limit of 3, index 2 advances to 3 and resets to 0.
        if (PerfilJugador.miIdioma >= variablesGolbales.limiteIdiomas)
			PerfilJugador.miIdioma = 0;

        idioma miIdioma = new idioma();
        miIdioma.cambiarIdioma();

        imagen.sprite = imagenesIdioma[PerfilJugador.miIdioma];

    }


}
