/*
 * Keeps a level-select button matched to PerfilJugador.MiNivel[nivelBoton]. It sets the label and
 * the child trophy counter, locks or unlocks the padlock and the button, and calls equipar or
 * desEquipar from the completo flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class botonSeleccionNivel : MonoBehaviour {

    candado candadoNivel;
    equipado nivelCompleto;
    Text texto;
    Text textoTrofeos;
    Button boton;
    contarTrofeos trofeosNivel;
    public int nivelBoton;

	void Start () {
        
    }

    void Update()
    {
        // Refreshes only on frames where Time.fixedTime is a whole number. fixedTime holds between
        // fixed steps, so several frames in a row may refresh.
        if (Time.fixedTime % 1f == 0)
        {

            candadoNivel = GetComponentInChildren<candado>();
            nivelCompleto = GetComponentInChildren<equipado>();
            texto = gameObject.GetComponentInChildren<Text>();
            trofeosNivel = GetComponentInChildren<contarTrofeos>();
            boton = GetComponent<Button>();

            texto.text = "" + nivelBoton;
            trofeosNivel.nivel = nivelBoton;
            trofeosNivel.actualizarNumeroTrofeos();

            if (PerfilJugador.MiNivel[nivelBoton].bloqueado)
            {
                candadoNivel.bloquear();
                boton.interactable = false;
            }
            else
            {
                candadoNivel.desBloquear();
                boton.interactable = true;
            }

            if (PerfilJugador.MiNivel[nivelBoton].completo)
            {
                nivelCompleto.equipar();
            }
            else
            {
                nivelCompleto.desEquipar();
            }
        }
    }
}
