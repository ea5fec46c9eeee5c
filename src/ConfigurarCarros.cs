/*
 * Drives the car customization screen for the car selected in NavegarCarros, which it looks up as
 * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]]. Each section method
 * skips locked cars, moves this object to a section position and sets modoActual. It also
 * snapshots the car's six equipped ids into the static *Fijo fields and shows the child
 * botonConfigura buttons in that section's idBoton range. salir_a_menu_principal writes the
 * snapshot back onto the car. Bumper material steps preview for three seconds and price the change
 * against the snapshot, while the upgrade methods charge credito and save the profile at once.
 */
using UnityEngine;

public class ConfigurarCarros : MonoBehaviour {
    /// <summary>
    /// Section code: 0 after Start, salir_a_menu_principal or reiniciarCamara, 1 from
    /// m_estadisticas, 2 m_pintura, 3 m_rines, 4 m_parachoques, 5 m_nitro, 6 m_reparacion.
    /// </summary>
    public static int modoActual = 0;
    private int modo = 0;
    /// <summary>
    /// 1 while the previewed bumper or material differs from the snapshot and costoEquipar holds
    /// its price; 0 when they match again or after noEquipar.
    /// </summary>
    public static int MensajeConfirma = 0;
    /// <summary>
    /// A seventh of the screen height, computed with integer division first: 1080 px gives 154, so
    /// the style padding becomes (int)15.4 = 15.
    /// </summary>
    private float escalaBotones;
	/// <summary>
	/// tiempo accumulates frame time in Update; preview flags on juego stay on only while tiempo
	/// has not passed limiteDeTiempo.
	/// </summary>
	public static float limiteDeTiempo;
	public static float tiempo;
	/// <summary>
	/// The *Fijo fields hold the equipped ids captured when a section opens; salir_a_menu_principal
	/// restores them onto the car and the material methods price changes against them.
	/// </summary>
	public static int colorFijo;
	public static int rinFijo;
	public static int reparacionFijo;
	public static int nitroFijo;
	public static int parachoquesFijo;
	public static int materialParacFijo;
	public static bool menuReparacionVisible;
    public GUIStyle menuConfiguracion;
	public publicidad p;

   
	// Use this for initialization
	void Start () {
        // Statics keep their values across scene loads, so each one this screen depends on is
        // reset here rather than relying on its initializer.
        unityADS.puedeDuplicar = true;
        menuReparacionVisible = false;
		juego.humoActivo = false;
        materialParacFijo = 1;
		tiempo = 0;
        MensajeConfirma = 0;
        modoActual = 0;
        escalaBotones = (Screen.height / 7);
        transform.position = new Vector3(0f, 0f, -6f);
		// With both at zero, the first Update with a positive frame time finds tiempo above the
		// limit and switches the preview flags off.
		limiteDeTiempo = tiempo = 0;
        // Font size is 4% of screen height: 1080 px gives (int)43.2 = 43.
        menuConfiguracion.fontSize = (int)(Screen.height * 0.04f);
        menuConfiguracion.padding.left = menuConfiguracion.padding.right = menuConfiguracion.padding.top = menuConfiguracion.padding.bottom = (int)(escalaBotones * 0.1f);
		p.ShowBanner ();
	}

	// Update is called once per frame
	void Update () {
		tiempo += Time.deltaTime;

		// Checked every frame, so the flags are forced off repeatedly after expiry; a material
		// step at tiempo 10 sets the limit to 13 and the flags drop on the first frame past 13.
		if(tiempo > limiteDeTiempo)
		{
			juego.nitroActivo = false;
			juego.reparacionActivo = false;
			juego.paraChoquesActivo  = false;
		}
        // The repair clock is refreshed once every half second, on the frame that passes a
        // multiple of 0.5 s.
        if (Time.time % 0.5f < Time.deltaTime)
        {
            ActualizarReloj();
        }
	}
    public void actualizar()
    {
    }
    /// <summary>
    /// Parses the stored repair date with DateTime.Parse, which throws FormatException on text it
    /// cannot read, and stores the whole seconds elapsed since then. Once that count reaches
    /// velocidadMecanido, for example 95 s against 90, a fresh PerfilJugador applies the mechanic
    /// repair and saves the profile.
    /// </summary>
    public void ActualizarReloj()
    {
        variablesGolbales.segundosDesdeLaUltimaReparacion = (int)(System.DateTime.UtcNow - System.DateTime.Parse(PerfilJugador.fechaUltimaReparacion)).TotalSeconds;
        if (variablesGolbales.segundosDesdeLaUltimaReparacion >= PerfilJugador.velocidadMecanido)
        {
            PerfilJugador perfilJugador = new PerfilJugador();
            perfilJugador.mecanicoRepara();
            perfilJugador.guardarPerfil();
        }
    }
    public void m_principal()
    {
		
    }
    public void m_estadisticas()
    {
        modoActual = 1;
        transform.position = new Vector3(-1f, 0f, -6f);
    }
    /// <summary>
    /// Moves this object further left than the stats view without touching modoActual; locked cars
    /// leave everything as it is.
    /// </summary>
    public void m_estadisticas_cuenta()
    {
        if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado)
            return;
        transform.position = new Vector3(-1.4f, 0f, -6f);
    }
    /// <summary>
    /// All six ids are captured, not only the color, so leaving through salir_a_menu_principal
    /// resets every part the preview may have changed. Buttons with idBoton 0 to 19 belong to this
    /// section.
    /// </summary>
    public void m_pintura()
    {
        if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado)
            return;
        modoActual = 2;
        transform.position = new Vector3(1f, -0.2f, -5);
		colorFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor;
		rinFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin;
		reparacionFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
		parachoquesFijo  = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
		materialParacFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;
		nitroFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
        // GetComponentsInChildren without arguments returns only active components, including any
        // on this object itself, so inactive buttons are not shown here.
        botonConfigura[] botoConfi = this.GetComponentsInChildren<botonConfigura>();
        foreach (botonConfigura boto in botoConfi)
        {
            if (boto.idBoton >= 0 && boto.idBoton < 20)
            {
                boto.mostrar(1);
            }
        }
    }
    /// <summary>
    /// Same capture as m_pintura; rim buttons use idBoton 20 to 49.
    /// </summary>
    public void m_rines()
    {
        if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado)
            return;
        modoActual = 3;
        transform.position = new Vector3(0f, -1f, -4f);
		colorFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor;
		rinFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin;
		reparacionFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
		parachoquesFijo  = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
		materialParacFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;
		nitroFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
        botonConfigura[] botoConfi=this.GetComponentsInChildren<botonConfigura>();
	    foreach(botonConfigura boto in botoConfi)
        {
            if (boto.idBoton >= 20 && boto.idBoton < 50)
            {
                boto.mostrar(1);
            }
        }
    }
    /// <summary>
    /// Repair section, modoActual 6, buttons 50 to 69.
    /// </summary>
    public void m_reparacion()
    {
        if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado)
            return;
        modoActual = 6;
        transform.position = new Vector3(1f, 0f, -5f);
		colorFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor;
		rinFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin;
		reparacionFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
		parachoquesFijo  = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
		materialParacFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;
		nitroFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
        botonConfigura[] botoConfi = this.GetComponentsInChildren<botonConfigura>();
        foreach (botonConfigura boto in botoConfi)
        {
            if (boto.idBoton >= 50 && boto.idBoton < 70)
            {
                boto.mostrar(1);
            }
        }
    }
    /// <summary>
    /// Bumper section: buttons 80 to 89, and this object keeps its current position because no
    /// transform change is made.
    /// </summary>
    public void m_parachoques()
    {
        if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado)
            return;
        modoActual = 4;
		colorFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor;
		rinFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin;
		reparacionFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
		parachoquesFijo  = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
		materialParacFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;
		nitroFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
        botonConfigura[] botoConfi = this.GetComponentsInChildren<botonConfigura>();
        foreach (botonConfigura boto in botoConfi)
        {
            if (boto.idBoton >= 80 && boto.idBoton < 90)
            {
                boto.mostrar(1);
            }
        }
    }
    /// <summary>
    /// Nitro section: buttons 70 to 79.
    /// </summary>
    public void m_nitro()
    {
        if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado)
            return;
        modoActual = 5;
        transform.position = new Vector3(0f, -0.5f, -4.2f);
		colorFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor;
		rinFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin;
		reparacionFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
		parachoquesFijo  = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
		materialParacFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques;
		nitroFijo = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
        botonConfigura[] botoConfi = this.GetComponentsInChildren<botonConfigura>();
        foreach (botonConfigura boto in botoConfi)
        {
            if (boto.idBoton >= 70 && boto.idBoton < 80)
            {
                boto.mostrar(1);
            }
        }
    }
    /// <summary>
    /// Writes the snapshot back onto the selected car, discarding previewed but unbought choices,
    /// and clears costoEquipar and the juego preview flags. If no section has been opened since
    /// Start, the car receives whatever the statics hold, for example material 1 from Start.
    /// </summary>
    public void salir_a_menu_principal()
    {
        modoActual = 0;
        transform.position = new Vector3(0f, 0f, -6f);
		bool activo=false;
		juego.reparacionActivo =activo;
		juego.paraChoquesActivo  =activo;
		juego.nitroActivo  =activo;
		PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor = colorFijo;
		PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idRin=rinFijo;
		PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques=parachoquesFijo;
		PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion=reparacionFijo;
		PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro=nitroFijo;
		PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques=materialParacFijo;
        variablesGolbales.costoEquipar = 0;
        cauchos.cambiarRin = true;
        cauchos.totalRuedas = 0;
    }
    public void reiniciarCamara()
    {
        transform.position = new Vector3(0f, 0f, -6f);
        modoActual = 0;
    }
    /// <summary>
    /// A locked car puts its purchase price into costoEquipar and raises mensajeCompra 2 instead of
    /// starting play. For an unlocked car the model id is stored first; game mode 1 loads level
    /// selection only when resitenciaActual is above 0, mode 2 loads zone selection, and any other
    /// mode or an exhausted car in mode 1 loads nothing.
    /// </summary>
    public void jugar()
    {
        if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado) 
        {
            variablesGolbales.costoEquipar = costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
            NavegarCarros.mensajeCompra = 2;
            return;
        }
        else
        {
            PerfilJugador.modeloCarro = NavegarCarros.listaIdCArros[NavegarCarros.actual];

            if (variablesGolbales.modoJuego == 1 && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual > 0)
            {
                Application.LoadLevel("MenuSeleccionNivel");
            }
            else if(variablesGolbales.modoJuego == 2)
            {
                Application.LoadLevel("MenuSeleccionZona");
            }
        }
    }
    #region metodos_materialParachoques
    /// <summary>
    /// Steps the material up to at most 6, starting a 3 second preview. The price is recomputed
    /// even at the cap: same material and bumper as the snapshot cost 0, a changed material alone
    /// costs costo.materialp of the new material, and a changed bumper costs its price plus the
    /// material's. Example: snapshot material 2 bumper 1, stepping to 3 prices costo.materialp[3];
    /// stepping back to 2 returns to 0.
    /// </summary>
    public void subirMateria()
    {
        if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques < 6)
        {
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques++;
            limiteDeTiempo = 3f + tiempo;
			juego.paraChoquesActivo  = true;
			parachoques.cambiarParachoques = true;
        }
        // puedeComprar reflects whether the bumper on the car is unlocked in MiParaChoques,
        // whatever the material.
        variablesGolbales.puedeComprar = !PerfilJugador.MiParaChoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques].bloqueado;

        if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques == materialParacFijo && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques == parachoquesFijo)
        {
            variablesGolbales.costoEquipar = 0;
            MensajeConfirma = 0;
        }
        else if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques != materialParacFijo && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques == parachoquesFijo)
        {
            variablesGolbales.costoEquipar = costo.materialp[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques];
            MensajeConfirma = 1;
        }
        else
        {
            variablesGolbales.costoEquipar = costo.parachoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques] + costo.materialp[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques];
            MensajeConfirma = 1;
        }
    }
    /// <summary>
    /// Mirror of subirMateria with a floor of 1, so material ids stepped here stay between 1 and 6.
    /// </summary>
    public void bajarMaterial()
    {
        if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques > 1)
        {
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques--;
            limiteDeTiempo = 3f + tiempo;
			juego.paraChoquesActivo  = true;
			parachoques.cambiarParachoques = true;
        }
        variablesGolbales.puedeComprar = !PerfilJugador.MiParaChoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques].bloqueado;
        if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques == materialParacFijo && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques == parachoquesFijo)
        {
            variablesGolbales.costoEquipar = 0;
            MensajeConfirma = 0;
        }
        else if (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques != materialParacFijo && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques == parachoquesFijo)
        {
            MensajeConfirma = 1;
            variablesGolbales.costoEquipar = costo.materialp[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques];
        }
        else
        {
            MensajeConfirma = 1;
            variablesGolbales.costoEquipar = costo.parachoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques] + costo.materialp[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques];
        }
    }
    #endregion
    #region mejoras_carro
    /// <summary>
    /// Price is the car's purchase price times 0.5 times costo.mejora of the current level,
    /// truncated: price 1000 and a factor of 1.5 give 750. costo.mejora is read before the level
    /// check, so it needs an entry for level 3 too. Credit equal to the price is enough; the level
    /// stops at 3.
    /// </summary>
    public void mejorarResistencia()
    {
        int costoCarro = costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
        int nivelMejoraActual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia;
        int costoMejora = (int)(costoCarro * 0.5f * costo.mejora[nivelMejoraActual]);
        if (costoMejora <= PerfilJugador.credito && nivelMejoraActual < 3)
        {
            PerfilJugador.credito -= costoMejora;
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia++;
            PerfilJugador p = new PerfilJugador();
            p.guardarPerfil();
        }
    }
    /// <summary>
    /// Same scheme with a 0.4 share of the car price.
    /// </summary>
    public void mejorarVelocidad()
    {
        int costoCarro = costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
        int nivelMejoraActual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelVelocidad;
        int costoMejora = (int)(costoCarro * 0.4f * costo.mejora[nivelMejoraActual]);
        if (costoMejora <= PerfilJugador.credito && nivelMejoraActual < 3)
        {
            PerfilJugador.credito -= costoMejora;
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelVelocidad++;

            PerfilJugador p = new PerfilJugador();
            p.guardarPerfil();
        }
    }
    /// <summary>
    /// Same scheme with a 0.45 share: price 1000 and factor 1 give 450.
    /// </summary>
    public void mejorarManejo()
    {
        int costoCarro = costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
        int nivelMejoraActual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelManejo;
        int costoMejora = (int)(costoCarro * 0.45f * costo.mejora[nivelMejoraActual]);
        if (costoMejora <= PerfilJugador.credito && nivelMejoraActual < 3)
        {
            PerfilJugador.credito -= costoMejora;
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelManejo++;
            PerfilJugador p = new PerfilJugador();
            p.guardarPerfil();
        }
    }
    #endregion
    /// <summary>
    /// Only closes the confirmation; the previewed parts and costoEquipar stay as they are.
    /// </summary>
    public void noEquipar()
    {
        MensajeConfirma = 0;
    }

}
