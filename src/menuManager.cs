/*
 * Switches between menu panels and drives popup messages from static flags. ShowMenu closes the
 * current menu and opens the requested one, while Update opens each popup whose flag in
 * ConfigurarCarros, NavegarCarros or mejoraPerfil equals 2 and closes it otherwise. HideMensaje
 * resets all four flags to 0.
 */
using UnityEngine;

public class menuManager : MonoBehaviour {
	
	public menu menuActual;

    public menu mensaje;

	public menu mensajeCompra;

	public menu mensajeAyuda;

	public menu mensajeMejora;

    public bool apagarMensajes;

	// Use this for initialization
	public void Start () {
		ShowMenu(menuActual);
	}

	public void ShowMenu (menu miMenu){

		// Menus marked verificaBloqueo stay closed while the selected car is locked.
		if (miMenu.verificaBloqueo && PerfilJugador.MiCarro [NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado)
			return;

		// A pending confirmation (1) blocks the switch and becomes 2, which the next Update turns
		// into the confirm popup.
		if(ConfigurarCarros.MensajeConfirma==1){
			ConfigurarCarros.MensajeConfirma = 2;
			return;
		}

		if(menuActual != null)
			menuActual.isOpen = false;

		menuActual = miMenu;
		menuActual.isOpen = true;
	}

    public void ShowMensaje()
    {
        mensaje.isOpen = true;
    }

	public void HideMensaje()
	{
		ConfigurarCarros.MensajeConfirma=0;
		NavegarCarros.mensajeCompra=0;
		NavegarCarros.mensajeAyuda=0;
		mejoraPerfil.mensajeMejora=0;
        mensaje.isOpen = false;
    }

    // Update is called once per frame
    void Update()
    {

        // With apagarMensajes set, popups keep whatever state they had.
        if (apagarMensajes == true)
            return;

        if (mensaje != null && ConfigurarCarros.MensajeConfirma == 2)
        {
            mensaje.isOpen = true;
        }
        else if (mensaje != null)
        {
            mensaje.isOpen = false;
        }

		if (mensajeCompra != null && NavegarCarros.mensajeCompra == 2)
		{
			mensajeCompra.isOpen = true;
		}
		else if (mensajeCompra != null)
		{
			mensajeCompra.isOpen = false;
		}

		if (mensajeAyuda != null && NavegarCarros.mensajeAyuda == 2)
		{
			mensajeAyuda.isOpen = true;
		}
		else if (mensajeAyuda != null)
		{
			mensajeAyuda.isOpen = false;
		}

		if (mensajeMejora != null && mejoraPerfil.mensajeMejora == 2)
		{
			mensajeMejora.isOpen = true;
		}
		else if (mensajeMejora != null)
		{
			mensajeMejora.isOpen = false;
		}
    }
}
