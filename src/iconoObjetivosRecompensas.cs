/*
 * Shows the icon for one of a level's objectives or rewards. modoIcono picks which of Nivel's four
 * icon names to read, and seleccionarIcono maps that name to a sprite in one of four arrays. The
 * refresh sits in Update but runs only on frames where Time.fixedTime is a whole number. An
 * unknown mode string leaves the sprite as it is.
 */
using UnityEngine;
using UnityEngine.UI;

public class iconoObjetivosRecompensas : MonoBehaviour
{

    public Sprite[] iconos;
    public Sprite[] iconoNitro;
    public Sprite[] iconoParachoque;
    public Sprite[] iconoReparacion;

    public string modoIcono;

    private Image icono;

    // Use this for initialization
    void Start()
    {
        icono = GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        // Refreshes only on frames where fixedTime is exactly a whole number of seconds, not every
        // frame.
        if (Time.fixedTime % 1 == 0)
        {
            actualizarIcono();
        }
    }

    private void actualizarIcono()
    {

        // The mode string must match exactly, case included, or no branch runs.
        if (modoIcono.Equals("objetivo1"))
        {
            icono.sprite = seleccionarIcono(Nivel.iconoObjetivo1);
        }
        else if (modoIcono.Equals("objetivo2"))
        {
            icono.sprite = seleccionarIcono(Nivel.iconoObjetivo2);
        }
        else if (modoIcono.Equals("recompensa1"))
        {
            icono.sprite = seleccionarIcono(Nivel.iconoRecompensa1);
        }
        else if (modoIcono.Equals("recompensa2"))
        {
            icono.sprite = seleccionarIcono(Nivel.iconoRecompensa2);
        }

    }

    /// <summary>
    /// Maps an icon name to a sprite: general icons sit in iconos at 0 to 13, and for the numbered
    /// nitro, bumper and repair names, number n selects element n-1 of its array, so "reparacion11"
    /// gives iconoReparacion[10].
    /// </summary>
    public Sprite seleccionarIcono(string nombreIcono)
    {

        switch (nombreIcono)
        {

            // For every case to resolve, iconos needs at least 14 entries, iconoNitro 5,
            // iconoParachoque 7 and iconoReparacion 11.
            case "avanza":
                return iconos[0];

            case "nitroPoder":
                return iconos[1];

            case "parachoquesPoder":
                return iconos[2];

            case "repararPoder":
                return iconos[3];

            case "creditos":
                return iconos[4];

            case "pintura":
                return iconos[5];

            case "rin":
                return iconos[6];

            case "especial":
                return iconos[7];

            case "desafio":
                return iconos[8];

            case "objetivoMaxToques":
                return iconos[9];

            case "objetivoMinPoderes":
                return iconos[10];

            case "objetivoMinToques":
                return iconos[11];

            case "objetivoMinMonedas":
                return iconos[12];

            case "objetivoMaxPoderes":
                return iconos[13];

            // Nitro levels 1 to 5 map to iconoNitro 0 to 4.
            case "nitro1":
                return iconoNitro[0];

            case "nitro2":
                return iconoNitro[1];

            case "nitro3":
                return iconoNitro[2];

            case "nitro4":
                return iconoNitro[3];

            case "nitro5":
                return iconoNitro[4];

            case "parachoques1":
                return iconoParachoque[0];

            case "parachoques2":
                return iconoParachoque[1];

            case "parachoques3":
                return iconoParachoque[2];

            case "parachoques4":
                return iconoParachoque[3];

            case "parachoques5":
                return iconoParachoque[4];

            case "parachoques6":
                return iconoParachoque[5];

            case "parachoques7":
                return iconoParachoque[6];

            case "reparacion1":
                return iconoReparacion[0];

            case "reparacion2":
                return iconoReparacion[1];

            case "reparacion3":
                return iconoReparacion[2];

            case "reparacion4":
                return iconoReparacion[3];

            case "reparacion5":
                return iconoReparacion[4];

            case "reparacion6":
                return iconoReparacion[5];

            case "reparacion7":
                return iconoReparacion[6];

            case "reparacion8":
                return iconoReparacion[7];

            case "reparacion9":
                return iconoReparacion[8];

            case "reparacion10":
                return iconoReparacion[9];

            case "reparacion11":
                return iconoReparacion[10];

        }

        // Any unlisted name, null included, falls back to the first general icon, the same sprite
        // as "avanza".
        return iconos[0];
    }


}
