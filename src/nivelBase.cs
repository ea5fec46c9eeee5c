/*
 * Holds one level's saved progress and round-trips it through a semicolon string; setNivelBase
 * only ever raises the stars and lowers the best time.
 */
using UnityEngine;

public class nivelBase
{

    public int id;
    public int desBloqueado;
    public int completo; // indica si ha completado el nivel primera vez
    public int estrellasActuales;
    public float tiempoEnSegundos;


    public nivelBase()
    {
        this.id = 0;
        this.completo = 0;
        this.desBloqueado = 0;
        this.estrellasActuales = 0;
        // This huge starting time makes any first recorded time lower, so it gets stored.
        this.tiempoEnSegundos = 100000000000;
    }

    /// <summary>
    /// Unlike setNivelBase, this constructor leaves completo at 0.
    /// </summary>
    public nivelBase(int _id, int _bloqueado, int _estrellas, float _tiempo)
    {
        this.id = _id;
        this.completo = 0;
        this.desBloqueado = _bloqueado;
        this.estrellasActuales = _estrellas;
        this.tiempoEnSegundos = _tiempo;
    }

    public void setNivelBase(int _id,int _completo, int _bloqueado, int _estrellas, float _tiempo)
    {
        this.id = _id;
        this.completo = _completo;
        this.desBloqueado = _bloqueado;
        //set estrellas si es mejor esa vez que las anteriores la cambia
        if (this.estrellasActuales < _estrellas)
        {
            this.estrellasActuales = _estrellas;
        }

        //set el tiempo si esta vez es mejor
        if (this.tiempoEnSegundos > _tiempo)
        {
            this.tiempoEnSegundos = _tiempo;
        }
    }

    public string toString()
    {
        // Fields go in the order id, desBloqueado, stars, time, completo, each wrapped in
        // semicolons, e.g. ";3;1;2;45.5;1;".
        return ";" + id + ";" + desBloqueado + ";" + estrellasActuales + ";" + tiempoEnSegundos + ";" + completo + ";";
    }

    public void fromString(string nivelString)
    {
		// The leading ';' leaves index 0 empty, so fields start at index 1. A four-field string
		// such as ";3;1;2;45.5;" leaves index 5 empty and completo unchanged.
		string [] nivelStringArray = nivelString.Split(';');

		id = int.Parse(nivelStringArray[1]);
        desBloqueado = int.Parse(nivelStringArray[2]);
        estrellasActuales = int.Parse(nivelStringArray[3]);
        tiempoEnSegundos = float.Parse(nivelStringArray[4]);
        if (!nivelStringArray[5].Equals(string.Empty))
        {
            completo =int.Parse(nivelStringArray[5]);
        }
	}

	public string tiempoATexto(){	
		return variablesGlobales4x4.formatoTiempo(this.tiempoEnSegundos);
	}

	public void desbloquear(){
        desBloqueado = 1;
    }



}
