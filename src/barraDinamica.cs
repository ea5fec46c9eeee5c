/*
 * Every frame, stretches this object along x to show a ratio picked by modoBarra, keeping y and z
 * at 1. Car modes read the car at NavegarCarros.listaIdCArros[NavegarCarros.actual] in
 * PerfilJugador.MiCarro. They divide an upgraded stat, at its current or next level, by a fixed
 * maximum. Life modes also recolour the attached Image, and the transport mode divides
 * trasporte.vidaActualTrasporte by trasporte.vidaTrasporte. A modoBarra that matches no branch
 * leaves the object untouched.
 */
using UnityEngine;
using UnityEngine.UI;

public class barraDinamica : MonoBehaviour {

    /// <summary>
    /// Matched exactly and case-sensitively, so the value set on the component must be spelled as
    /// in the comparisons below.
    /// </summary>
    public string modoBarra;
    /// <summary>
    /// Working values, recomputed before each use.
    /// </summary>
    float scala, actual;
    Image imagen;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (modoBarra == "ExperienciaPerfil")
        {
            // The value is used directly as the x scale, so 1 fills the bar.
            transform.localScale = new Vector3(PerfilJugador.porcentajeNivel, 1, 1);
        }
         else if (modoBarra == "mejoraVidaActual")
        {


            // Resistance times (1 + 0.25 × nivelResistencia), over a fixed 200: resitencia 100 at
            // level 2 gives 150 and a scale of 0.75.
            actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia) * .25f;

            float total = 200;
            scala = actual / total;
            transform.localScale = new Vector3(scala, 1, 1);
        }
        else if (modoBarra == "mejoraVidaProximo")
        {
            // The next-level preview updates only below level 3; at 3 or above the bar keeps its
            // last scale.
            if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia < 3)
            {

                actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia + 1)) * .25f;
                
                float total = 200;
                scala = actual / total;
                transform.localScale = new Vector3(scala, 1, 1);
            }
        }
        else if (modoBarra == "mojoraVelocidadActual")
        {


            // velocidadMaxima times (1 + 0.1 × nivelVelocidad), over 200: 120 at level 1 gives
            // 132, a scale of 0.66.
            actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].velocidadMaxima +  ((PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelVelocidad) * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].velocidadMaxima) * .1f;
            
            float total = 200;
            scala = actual / total;
            transform.localScale = new Vector3(scala, 1, 1);
        }
        else if (modoBarra == "mejoraVelocidadProximo")
        {
            // Same level-3 cap as the resistance preview.
            if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelVelocidad < 3)
            {

                actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].velocidadMaxima + ((PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelVelocidad + 1) * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].velocidadMaxima) * .1f;
                
                float total = 200;
                scala = actual / total;
                transform.localScale = new Vector3(scala, 1, 1);
            }
        }
        else if (modoBarra == "mejoraManejoActual")
        {


            // manejo times (1 + 0.25 × nivelManejo), over 3: 1.2 at level 2 gives 1.8, a scale of
            // 0.6.
            actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].manejo + PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelManejo * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].manejo * .25f;
            
            float total = 3;
            scala = actual / total;
            transform.localScale = new Vector3(scala, 1, 1);
        }
        else if (modoBarra == "mejoraManejoProximo")
        {
            if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelManejo < 3)
            {

                actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].manejo + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelManejo + 1) * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].manejo * .25f;
                
                float total = 3;
                scala = actual / total;
                transform.localScale = new Vector3(scala, 1, 1);
            }
        }
        else if(modoBarra == "vidaActual")
        {
            // Mode 1 divides the car's remaining resistance by vidaCuenta plus its upgraded
            // resistance: 75 against 150 gives 0.5.
            if (variablesGolbales.modoJuego == 1)
            {
                actual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual;
                float total = PerfilJugador.vidaCuenta + PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia * .25f;
                scala = 0;
                scala = actual / total;

                // Negative results and the NaN from 0/0 become an empty bar; results above 1 are
                // not clamped.
                if (scala < 0 || float.IsNaN(scala))
                {
                    scala = 0;
                }

                transform.localScale = new Vector3(scala, 1, 1);

                // Needs an Image on this same GameObject, which is fetched again on every frame.
                imagen = GetComponent<Image>();
                // Below 0.25 the bar is pure red, darker as scala rises. Below 0.5, red 1 - scala
                // with full green, so 0.3 gives (0.7, 1, 0). At 0.5 or more it is pure green.
                if (scala < .25f)
                {
                    imagen.color = new Color(1 - scala, 0, 0);
                }
                else
                if (scala < .5f)
                {
                    imagen.color = new Color(1 - scala, 1, 0);
                }
                else
                {
                    imagen.color = new Color(0, 1, 0);
                }
            } else
            if (PerfilJugador.juegoActivo)
            {
                // During a running game outside mode 1, the bar shows juego.vida over
                // juego.vidaBase.
                actual = juego.vida;

                float total = juego.vidaBase;
                scala = 0;
                scala = actual / total;

                if (scala < 0 || float.IsNaN(scala))
                {
                    scala = 0;
                }

                transform.localScale = new Vector3(scala, 1, 1);

                imagen = GetComponent<Image>();
                if (scala < .25f)
                {
                    imagen.color = new Color(1 - scala, 0, 0);
                }
                else
                if (scala < .5f)
                {
                    imagen.color = new Color(1 - scala, 1, 0);
                }
                else
                {
                    imagen.color = new Color(0, 1, 0);
                }
            } else
            {
                // With no running game, actual and total are the same expression, so the bar is
                // full and green unless total is 0, where the NaN guard empties it.
                actual = PerfilJugador.vidaCuenta + PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia * .25f;

                float total = PerfilJugador.vidaCuenta + PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia*.25f;
                scala = 0;
                scala = actual / total;

                if (scala < 0 || float.IsNaN(scala))
                {
                    scala = 0;
                }

                transform.localScale = new Vector3(scala, 1, 1);

                imagen = GetComponent<Image>();
                if (scala < .25f)
                {
                    imagen.color = new Color(1 - scala, 0, 0);
                }
                else
                if (scala < .5f)
                {
                    imagen.color = new Color(1 - scala, 1, 0);
                }
                else
                {
                    imagen.color = new Color(0, 1, 0);
                }
            }
        } else if(modoBarra == "vidaTrasporte")
        {
            actual = trasporte.vidaActualTrasporte;
            // A depleted transport shows an empty bar rather than a negative scale.
            if(actual <= 0)
            {
                actual = 0;
            }

            float total = trasporte.vidaTrasporte;
            scala = actual / total;

            transform.localScale = new Vector3(scala, 1, 1);
        }
       
	}
}
