using UnityEngine;

/// <summary>
/// A garage control of one customise mode, shown by that mode's ConfigurarCarros.m_* method.
/// </summary>
public class botonConfigura : MonoBehaviour {

	/// <summary>
	/// 0-19 paint (mode 2), 20-49 rims (mode 3), 50-69 repair (mode 6), 70-79 nitro (mode 5), 80-89
	/// bumpers (mode 4); the part is idBoton less the range's start.
	/// </summary>
	public int idBoton;

	private int modoBoton;
	private int estado;
	private CanvasGroup canvasGroup;

	void Awake () {
		// Taken in Awake so mostrar works whenever ConfigurarCarros calls it.
		canvasGroup = GetComponent<CanvasGroup>();
	}

	// Use this for initialization
	void Start () {
		if (idBoton < 20)
			modoBoton = 2;
		else if (idBoton >= 20 && idBoton < 50)
			modoBoton = 3;
		else if (idBoton >= 50 && idBoton < 70)
			modoBoton = 6;
		else if (idBoton >= 70 && idBoton < 80)
			modoBoton = 5;
		else if (idBoton >= 80 && idBoton < 90)
			modoBoton = 4;
		mostrar(0);
	}
	
	// Update is called once per frame
	void Update () {
		// Leaving the mode (back to the main view or to another part) hides the control again.
		if (estado == 1 && ConfigurarCarros.modoActual != modoBoton)
			mostrar(0);
	}

	/// <summary>
	/// 1 shows the control and makes it clickable, 0 hides it. The object stays active, so
	/// GetComponentsInChildren still finds it.
	/// </summary>
	public void mostrar(int nuevoEstado){
		estado = nuevoEstado;
		if (estado == 1) {
			canvasGroup.alpha = 1;
			canvasGroup.interactable = true;
			canvasGroup.blocksRaycasts = true;
		} else {
			canvasGroup.alpha = 0;
			canvasGroup.interactable = false;
			canvasGroup.blocksRaycasts = false;
		}
	}

	/// <summary>
	/// The button's click: puts its part on the current car as a preview (the 3 s window that
	/// ConfigurarCarros.Update closes), prices it as the bumper steppers do (0 when it is the part
	/// the mode was entered with) and lets equipar buy it only if the part is unlocked.
	/// </summary>
	public void seleccionar(){
		carro miCarro = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
		bool igual;
		if (idBoton < 20) {
			miCarro.idColor = idBoton;
			igual = miCarro.idColor == ConfigurarCarros.colorFijo;
			variablesGolbales.costoEquipar = costo.pintura[miCarro.idColor];
			variablesGolbales.puedeComprar = !PerfilJugador.miColor[miCarro.idColor].bloqueado;
		} else if (idBoton < 50) {
			miCarro.idRin = idBoton - 20;
			igual = miCarro.idRin == ConfigurarCarros.rinFijo;
			variablesGolbales.costoEquipar = costo.rin[miCarro.idRin];
			variablesGolbales.puedeComprar = !PerfilJugador.miRin[miCarro.idRin].bloqueado;
			cauchos.cambiarRin = true;
			cauchos.totalRuedas = 0;
		} else if (idBoton < 70) {
			miCarro.idReparacion = idBoton - 50;
			igual = miCarro.idReparacion == ConfigurarCarros.reparacionFijo;
			variablesGolbales.costoEquipar = costo.reparacion[miCarro.idReparacion];
			variablesGolbales.puedeComprar = !PerfilJugador.MiReparacion[miCarro.idReparacion].bloqueado;
			juego.reparacionActivo = true;
			manejadorReparacion.nuevoReparacion = true;
		} else if (idBoton < 80) {
			miCarro.idNitro = idBoton - 70;
			igual = miCarro.idNitro == ConfigurarCarros.nitroFijo;
			variablesGolbales.costoEquipar = costo.nitro[miCarro.idNitro];
			variablesGolbales.puedeComprar = !PerfilJugador.MiNitro[miCarro.idNitro].bloqueado;
			juego.nitroActivo = true;
			manejadorNitro.nuevoNitro = true;
		} else {
			miCarro.idParachoques = idBoton - 80;
			igual = miCarro.idParachoques == ConfigurarCarros.parachoquesFijo && miCarro.idMateriaParachoques == ConfigurarCarros.materialParacFijo;
			variablesGolbales.costoEquipar = costo.materialp[miCarro.idMateriaParachoques];
			if (miCarro.idParachoques != ConfigurarCarros.parachoquesFijo)
				variablesGolbales.costoEquipar += costo.parachoques[miCarro.idParachoques];
			variablesGolbales.puedeComprar = !PerfilJugador.MiParaChoques[miCarro.idParachoques].bloqueado;
			juego.paraChoquesActivo = true;
			parachoques.cambiarParachoques = true;
		}
		ConfigurarCarros.limiteDeTiempo = 3f + ConfigurarCarros.tiempo;
		if (igual)
			variablesGolbales.costoEquipar = 0;
		ConfigurarCarros.MensajeConfirma = igual ? 0 : 1;
	}
}
