/*
 * Keeps a lock overlay in step with the profile: each frame it checks whether the car selected in
 * NavegarCarros is locked and shows or hides the child Image to match.
 */
using UnityEngine;
using UnityEngine.UI;

public class candadoCarro : MonoBehaviour {

    private Image imagen;

    public bool bloqueado;

	// Use this for initialization
	void Start () {
        imagen = gameObject.GetComponentInChildren<Image>();
	}
	
	// Update is called once per frame
	void Update () {
        // actual is a position in listaIdCArros, which gives the car id used to index MiCarro.
        if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado)
            bloquear();
        else
            desBloquear();
	}

    public void bloquear()
    {
        bloqueado = true;
        imagen.color = new Color(1, 1, 1, 1);
    }

    public void desBloquear()
    {

        bloqueado = false;
        imagen.color = new Color(1, 1, 1, 0);
    }
}
