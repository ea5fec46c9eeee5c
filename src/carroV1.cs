/*
 * Keeps one car's look (color, rims, nine accessory slots where -1 means empty, and a dirt level)
 * and keeps it in step with the player's saved car, variablesGlobales4x4.jugador.carroActual().
 * Start copies the saved values into the fields and then sends messages so other components can
 * apply color, rims and dirt. The accessory methods find the slot for an ID by checking which
 * semicolon-delimited list in ManejadorPuntoDeMontajeAccesorio holds it, then broadcast
 * "cambiarAccesorios" to the global car. The purchase helpers check each equipped ID with
 * jugador.tieneMejora, and retiraMejorasNoCompradas puts the values held in
 * variablesGlobales4x4.temporal back into any slot the player does not own.
 */
using UnityEngine;
using System.Collections.Generic;

public class carroV1 : MonoBehaviour {
	public int id;
	public int tipoID;
    public int bloqueado = 1;
    public int visible = 1;
	public int colorID;
	public int rinesID;
    /// <summary>
    /// For this and the accessory fields below, -1 means the slot is empty, as the tiene* methods
    /// test.
    /// </summary>
    public int lucesFrente = -1;
    public int lucesTecho = -1;
    public int atrasIzquierda = -1;
    public int atrasDerecha = -1;
    public int parachoques = -1;
    public int jaulaOParrilla = -1;
    public int apoyapies = -1;
    public int bandera = -1;
    public int snorkel = -1;
	public float kilometraje;
	/// <summary>
	/// Dirt level: ensuciarCarro raises it, lavarCarro resets it to 0, and both write it back to
	/// the profile.
	/// </summary>
	public float efectoSucio;
	public efectoBarroConProyector barro;

	// Use this for initialization
	void Start () {

        // Profile values are copied in before the messages go out. The messages carry no argument
        // and go to variablesGlobales4x4.carro, not to this object.
        cargarDePerfil();
		variablesGlobales4x4.carro.BroadcastMessage ("cambiarColorCarro");
      
		variablesGlobales4x4.carro.BroadcastMessage ("cargarRines");

		// cargarDePerfil does not copy efectoSucio. Starting from a local 0, ensuciarCarro(1f)
		// sets it to 1 and saves 1, so a saved level of 0.3 becomes 1.
		if (variablesGlobales4x4.jugador.carroActual().efectoSucio>0)
		{
			ensuciarCarro(1f);
		}
		else
			lavarCarro();
        //paraEvitarVueltaAtrasDeGasBugeado
        this.SendMessage("brake");
    }

	void cargarDePerfil()
	{   colorID = variablesGlobales4x4.jugador.carroActual().colorID;
		rinesID= variablesGlobales4x4.jugador.carroActual().rinesID;
        lucesFrente = variablesGlobales4x4.jugador.carroActual().lucesFrente;
		lucesTecho= variablesGlobales4x4.jugador.carroActual().lucesTecho;
		atrasIzquierda= variablesGlobales4x4.jugador.carroActual().atrasIzquierda;
		atrasDerecha= variablesGlobales4x4.jugador.carroActual().atrasDerecha;
		parachoques= variablesGlobales4x4.jugador.carroActual().parachoques;
		jaulaOParrilla= variablesGlobales4x4.jugador.carroActual().jaulaOParrilla;
		apoyapies= variablesGlobales4x4.jugador.carroActual().apoyapies;
		bandera= variablesGlobales4x4.jugador.carroActual().bandera;
		snorkel= variablesGlobales4x4.jugador.carroActual().snorkel;
	}

	/// <summary>
	/// Random.Range with ints excludes its upper bound, so colors fall in 0–29 and rims in 32–49.
	/// The IDs travel as message arguments inside this car's own hierarchy, and the profile is left
	/// alone, which fits opponent cars.
	/// </summary>
	public void cargaRandom()
	{
		colorID=Random.Range(0,30);
		rinesID=Random.Range(32,50);
		this.BroadcastMessage ("cambiarColorCarroID",colorID);
		this.BroadcastMessage ("cargarRinesID",rinesID);

	}

	/// <summary>
	/// Copies color, rims and the nine accessory slots, but not dirt. No message is sent, so
	/// nothing is redrawn here.
	/// </summary>
	public void duplicar(carroV1 carro)
	{   colorID = carro.colorID;
		rinesID= carro.rinesID;
        lucesFrente = carro.lucesFrente;
		lucesTecho= carro.lucesTecho;
		atrasIzquierda= carro.atrasIzquierda;
		atrasDerecha= carro.atrasDerecha;
		parachoques= carro.parachoques;
		jaulaOParrilla= carro.jaulaOParrilla;
		apoyapies= carro.apoyapies;
		bandera= carro.bandera;
		snorkel= carro.snorkel;
	}

	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Also stores the color in the saved profile before asking the global car to redraw it.
	/// </summary>
	public void cambiarColor(int idParam)
	{   
		colorID=idParam;
		variablesGlobales4x4.jugador.carroActual().colorID=colorID;
		variablesGlobales4x4.carro.BroadcastMessage ("cambiarColorCarro");
	}

	/// <summary>
	/// Only the local field changes here. The profile keeps its old rim value.
	/// </summary>
	public void cambiarRin(int id)
	{   
		rinesID=id;

		variablesGlobales4x4.carro.BroadcastMessage ("cargarRines");

	}

	/// <summary>
	/// Toggles an accessory: choosing the ID already in its slot clears the slot to -1, and any
	/// other ID takes the slot. Wrapping the ID in semicolons lets 5 match only the entry ;5;, not
	/// part of ;15;. The first list that holds the ID decides the slot.
	/// </summary>
	public void cambiarAccesorio(int idAccesorio)
	{
		if (ManejadorPuntoDeMontajeAccesorio.lucesfrenteValidas.Contains(";"+idAccesorio+";"))
		{
            if (lucesFrente == idAccesorio)
            { lucesFrente =-1;
            } 
            else
            {
				lucesFrente = idAccesorio;
			}
			
		}

		else 	if (ManejadorPuntoDeMontajeAccesorio.lucesTechoValidas.Contains(";"+idAccesorio+";"))
		{
			if (lucesTecho == idAccesorio)
			{ lucesTecho =-1;
			} 
			else
			{
				lucesTecho = idAccesorio;
			}
			
		}



		else 	if (ManejadorPuntoDeMontajeAccesorio.arribaValidas.Contains(";"+idAccesorio+";"))
		{
			if (jaulaOParrilla == idAccesorio)
			{ jaulaOParrilla =-1;
			} 
			else
			{
				jaulaOParrilla = idAccesorio;
			}
			
		}

		else 	if (ManejadorPuntoDeMontajeAccesorio.parachoqueValidas.Contains(";"+idAccesorio+";"))
		{
			if (parachoques == idAccesorio)
			{ parachoques =-1;
			} 
			else
			{
				parachoques = idAccesorio;
			}
			
		}
		else 	if (ManejadorPuntoDeMontajeAccesorio.apoyaPiesValidas.Contains(";"+idAccesorio+";"))
		{
			if (apoyapies == idAccesorio)
			{ apoyapies =-1;
			} 
			else
			{
				apoyapies = idAccesorio;
			}
			
		}
		else 	if (ManejadorPuntoDeMontajeAccesorio.lateralValidas.Contains(";"+idAccesorio+";"))
		{
			if (snorkel == idAccesorio)
			{ snorkel =-1;
			} 
			else
			{
				snorkel = idAccesorio;
			}
			
		}
		else 	if (ManejadorPuntoDeMontajeAccesorio.banderaValidas.Contains(";"+idAccesorio+";"))
		{
			if (bandera == idAccesorio)
			{ bandera =-1;
			} 
			else
			{
				bandera = idAccesorio;
			}
			
		}

		else 	if (ManejadorPuntoDeMontajeAccesorio.atrasIzquierdaValidas.Contains(";"+idAccesorio+";"))
		{
			if (atrasIzquierda == idAccesorio)
			{ atrasIzquierda =-1;
			} 
			else
			{
				atrasIzquierda = idAccesorio;
			}
			
		}

		else 	if (ManejadorPuntoDeMontajeAccesorio.atrasDerechaValidas.Contains(";"+idAccesorio+";"))
		{
			if (atrasDerecha== idAccesorio)
			{ atrasDerecha =-1;
			} 
			else
			{
				atrasDerecha= idAccesorio;
			}
			
		}

		else Debug.Log("AH?no encontro "+idAccesorio);
		

		variablesGlobales4x4.carro.BroadcastMessage ("cambiarAccesorios");



	}

	/// <summary>
	/// Clears the slot that the ID belongs to, whatever that slot holds now. Unlike
	/// cambiarAccesorio, it never equips anything.
	/// </summary>
	public void desequiparAccesorio(int idAccesorio)
	{
        if (ManejadorPuntoDeMontajeAccesorio.lucesfrenteValidas.Contains(";" + idAccesorio + ";"))
            lucesFrente = -1;

        else if (ManejadorPuntoDeMontajeAccesorio.lucesTechoValidas.Contains(";" + idAccesorio + ";"))
            lucesTecho = -1;


        else if (ManejadorPuntoDeMontajeAccesorio.arribaValidas.Contains(";" + idAccesorio + ";"))
            jaulaOParrilla = -1;

        else if (ManejadorPuntoDeMontajeAccesorio.parachoqueValidas.Contains(";" + idAccesorio + ";"))
            parachoques = -1;

        else if (ManejadorPuntoDeMontajeAccesorio.apoyaPiesValidas.Contains(";" + idAccesorio + ";"))
            apoyapies = -1;

        else if (ManejadorPuntoDeMontajeAccesorio.lateralValidas.Contains(";" + idAccesorio + ";"))
             snorkel = -1;

        else if (ManejadorPuntoDeMontajeAccesorio.banderaValidas.Contains(";" + idAccesorio + ";"))
            bandera = -1;


        else if (ManejadorPuntoDeMontajeAccesorio.atrasIzquierdaValidas.Contains(";" + idAccesorio + ";"))
            atrasIzquierda = -1;


        else if (ManejadorPuntoDeMontajeAccesorio.atrasDerechaValidas.Contains(";" + idAccesorio + ";"))
            atrasDerecha = -1;

        else Debug.Log("AH?");


        variablesGlobales4x4.carro.BroadcastMessage("cambiarAccesorios");
	}

	public bool tieneLucesFrente()
	{
		// Any value other than -1 counts as fitted, -2 included. obtenerMejorasPorComprar uses >
		// -1 instead.
		return (!(lucesFrente == -1));

	}

    /// <summary>
    /// Reads the lucesTecho slot. The same naming holds below: Arriba is jaulaOParrilla, Frente is
    /// parachoques, Abajo is apoyapies, Lateral is snorkel and AtrasArriba is bandera.
    /// </summary>
    public bool tieneTope()
    {
        return (!(lucesTecho == -1));


    }

    public bool tieneArriba()
    {
        return (!(jaulaOParrilla == -1));
    }

    public bool tieneFrente()
    {
        return (!(parachoques == -1));

    }

    public bool tieneAbajo()
    {
        return (!(apoyapies == -1));

    }

    public bool tieneLateral()
    {
        return (!(snorkel == -1));

    }

    public bool tieneAtrasArriba()
    {
        return (!(bandera == -1));

    }

    public bool tieneAtrasIzquierda()
    {
        return (!(atrasIzquierda == -1));

    }

    public bool tieneAtrasDerecha()
    {
        return (!(atrasDerecha == -1));


    }

	/// <summary>
	/// The limit is checked before adding, so the level can pass 1: 0.5 plus 1 gives 1.5, and after
	/// that further calls add nothing.
	/// </summary>
	public void ensuciarCarro(float cuantoEnsucio)
	{   if (efectoSucio<1)
		efectoSucio+=cuantoEnsucio;

		// Goes only to this car's hierarchy, and then the level is saved.
		this.BroadcastMessage ("activarEfectoSucio");
		variablesGlobales4x4.jugador.carroActual().efectoSucio=efectoSucio;
	}

	/// <summary>
	/// Only a positive level is reset, so a negative value stays as it is.
	/// </summary>
	public void lavarCarro()
	{
		if (efectoSucio>0)
		{efectoSucio=0;

		}
		// The message string must match the receiving method's name exactly for BroadcastMessage
		// to reach it.
		this.BroadcastMessage ("desActivarEfectoSocio");
		variablesGlobales4x4.jugador.carroActual().efectoSucio=efectoSucio;

	}

	/// <summary>
	/// Color and rims go through cambiarColor and cambiarRin, so they redraw at once and the color
	/// is also saved. The accessories are set directly and redrawn together by the single broadcast
	/// at the end.
	/// </summary>
	public void retiraMejorasNoCompradas()
	{
	if 	(!variablesGlobales4x4.jugador.tieneMejora(colorID))
			cambiarColor(variablesGlobales4x4.temporal.colorID);
		// Colors and rims share one item ID space: rim n is owned as item n +
		// ListaDeItems.cantidadColores.
		if 	(!variablesGlobales4x4.jugador.tieneMejora(rinesID+ListaDeItems.cantidadColores))
			cambiarRin(variablesGlobales4x4.temporal.rinesID);
        // Unlike necesitaComprarMejora, -1 is passed to tieneMejora here. Its answer for -1
        // decides whether an empty slot is filled from temporal.
        if (!variablesGlobales4x4.jugador.tieneMejora(lucesFrente))
            lucesFrente = variablesGlobales4x4.temporal.lucesFrente;
		if 	(!variablesGlobales4x4.jugador.tieneMejora(lucesTecho))
			lucesTecho=variablesGlobales4x4.temporal.lucesTecho;
		if 	(!variablesGlobales4x4.jugador.tieneMejora(jaulaOParrilla))
			jaulaOParrilla=variablesGlobales4x4.temporal.jaulaOParrilla;
		if 	(!variablesGlobales4x4.jugador.tieneMejora(parachoques))
			parachoques=variablesGlobales4x4.temporal.parachoques;
		if 	(!variablesGlobales4x4.jugador.tieneMejora(apoyapies))
			apoyapies=variablesGlobales4x4.temporal.apoyapies;
		if 	(!variablesGlobales4x4.jugador.tieneMejora(snorkel))
			snorkel=variablesGlobales4x4.temporal.snorkel;
		if 	(!variablesGlobales4x4.jugador.tieneMejora(bandera))
			bandera=variablesGlobales4x4.temporal.bandera;
		if 	(!variablesGlobales4x4.jugador.tieneMejora(atrasDerecha))
			atrasDerecha=variablesGlobales4x4.temporal.atrasDerecha;
		if 	(!variablesGlobales4x4.jugador.tieneMejora(atrasIzquierda))
			atrasIzquierda=variablesGlobales4x4.temporal.atrasIzquierda;
		variablesGlobales4x4.carro.BroadcastMessage ("cambiarAccesorios");

	}

	public bool tieneMejorasPorComprar()
	{

        // Stops at the first slot that is not owned. Empty slots are skipped inside the helper.
        return (necesitaComprarMejora(colorID) ||
            necesitaComprarMejora(rinesID + ListaDeItems.cantidadColores) ||
            necesitaComprarMejora(lucesFrente) ||
            necesitaComprarMejora(lucesTecho) ||
            necesitaComprarMejora(atrasDerecha) ||
            necesitaComprarMejora(atrasIzquierda) ||
            necesitaComprarMejora(jaulaOParrilla) ||
            necesitaComprarMejora(apoyapies) ||
            necesitaComprarMejora(bandera) ||
            necesitaComprarMejora(snorkel) ||
            necesitaComprarMejora(parachoques));

	}

    bool necesitaComprarMejora(int id)
    {
        if (id == -1)
            return false;

        return !variablesGlobales4x4.jugador.tieneMejora(id);
    }

/// <summary>
/// Returns item IDs, not slot values, so the rim appears offset by cantidadColores. The order runs
/// color, rim, front lights, roof lights, rear right, rear left, cage, footrest, flag, snorkel,
/// bumper. An ID fitted in two slots is listed twice.
/// </summary>
public List<int> obtenerMejorasPorComprar()
{
    List<int> items = new List<int>();
                if 	(!variablesGlobales4x4.jugador.tieneMejora(colorID)&&colorID>-1)
                items.Add(colorID);
                if 	(!variablesGlobales4x4.jugador.tieneMejora(rinesID+ListaDeItems.cantidadColores)&&rinesID>-1)
			items.Add(rinesID+ListaDeItems.cantidadColores);
                if 	(!variablesGlobales4x4.jugador.tieneMejora(lucesFrente)&&lucesFrente>-1)
                items.Add(lucesFrente);
                if 	(!variablesGlobales4x4.jugador.tieneMejora(lucesTecho)&&lucesTecho>-1)
			items.Add(lucesTecho);
                if 	(!variablesGlobales4x4.jugador.tieneMejora(atrasDerecha)&&atrasDerecha>-1)
			items.Add(atrasDerecha);
                if 	(!variablesGlobales4x4.jugador.tieneMejora(atrasIzquierda)&&atrasIzquierda>-1)
			items.Add(atrasIzquierda);
                if 	(!variablesGlobales4x4.jugador.tieneMejora(jaulaOParrilla)&&jaulaOParrilla>-1)
			items.Add(jaulaOParrilla);
                if 	(!variablesGlobales4x4.jugador.tieneMejora(apoyapies)&&apoyapies>-1)
			items.Add(apoyapies);
                if 	(!variablesGlobales4x4.jugador.tieneMejora(bandera)&&bandera>-1)
			items.Add(bandera);
                if 	(!variablesGlobales4x4.jugador.tieneMejora(snorkel)&&snorkel>-1)
			items.Add(snorkel);
                if 	(!variablesGlobales4x4.jugador.tieneMejora(parachoques)&&parachoques>-1)
			items.Add(parachoques);

        return items;
	}
}
