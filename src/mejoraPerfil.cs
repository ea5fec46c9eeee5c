/*
 * A profile upgrade button: it tints itself by lock state each frame, stores itself as the
 * selection in static fields when chosen, and buys the selected upgrade. seleccionar must run
 * first, since comprarMejora reads iconoMejora.idIcono rather than its own idMejora.
 */
using UnityEngine;
using UnityEngine.UI;

public class mejoraPerfil : MonoBehaviour {

    public int idMejora;
	public static int mensajeMejora;

    private Image imagen;

	// Use this for initialization
	void Start () {
        imagen = GetComponent<Image>();
        ActualizarColor();
	}
	
	// Update is called once per frame
	void Update () {
        ActualizarColor(); 
	}

    public void ActualizarColor()
    {

        // An id of -1 skips tinting entirely.
        if (idMejora == -1)
        {
            return;
        }

        // Paint colors 18 and 17 mark locked and unlocked.
        if (PerfilJugador.mejoraPerfil[idMejora].bloqueado == true)
        {
            imagen.color = variablesGolbales.colorPintura[18];
        }
        else
        {
            imagen.color = variablesGolbales.colorPintura[17];
        }

    }

    public void seleccionar()
    {
        iconoMejora.idIcono = idMejora;
        variablesGolbales.costoEquipar = costo.mejoraPerfil[idMejora];
        mensajeMejora = 2;
	}

    public void comprarMejora()
    {

        if (PerfilJugador.mejoraPerfil[iconoMejora.idIcono].bloqueado == true)
        {
            // Credit equal to the cost is enough here: 50 credit buys a 50 upgrade and leaves 0.
            if (PerfilJugador.credito >= costo.mejoraPerfil[iconoMejora.idIcono])
            {
                PerfilJugador.mejoraPerfil[iconoMejora.idIcono].bloqueado = false;

                PerfilJugador.credito -= costo.mejoraPerfil[iconoMejora.idIcono];


                PerfilJugador miPerfil = new PerfilJugador();
                miPerfil.guardarPerfil();

            }

        }

    }
}
