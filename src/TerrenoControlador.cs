/*
 * Spawns road pieces ahead of this object as the run distance juego.recorrido grows, following the
 * stretch lists in Nivel.tipoCaminoEstatico and Nivel.distanciaCaminoEstatico. Start lays three
 * base pieces and sets the first distance threshold. Each Update that passes the threshold resets
 * it and builds one piece. That piece has the current stretch's type or, once the stretch's
 * distance is passed, a transition type chosen by crearInterfazTerreno from the old and new types.
 * crearTerreno maps a type number to a prefab and rewrites the four entries of
 * variablesGolbales.carrilDisponible for each piece it builds.
 */
using UnityEngine;
using FyberPlugin;

public class TerrenoControlador : MonoBehaviour {

    /// <summary>
    /// Prefab per type number: terreno for type 1 and terrenoN for type N. Every piece takes
    /// terreno's local rotation, whatever its prefab.
    /// </summary>
    public GameObject terreno, terreno2, terreno3, terreno4, terreno5, terreno6, terreno7, terreno8, terreno9, terreno10, terreno11, terreno12, terreno13, terreno14, terreno15, terreno16, terreno17, terreno18, terreno19, terreno20;
    /// <summary>
    /// Run distance between two spawned pieces. It is also the gap between the distance at Start
    /// and the first threshold.
    /// </summary>
    public float proximoEntreTerreno;
    /// <summary>
    /// Distance that juego.recorrido must exceed before the next piece is built.
    /// </summary>
    private float proximoTerreno;
    private int alternar;

    /// <summary>
    /// Index into Nivel's two stretch arrays for the stretch now being built; it starts at 0 and
    /// only ever increases.
    /// </summary>
    private int pistaActual;
    private bool modoInterfaz;

    /// <summary>
    /// Places three base pieces at x 30, 100 and 165 directly rather than through crearTerreno, so
    /// they appear whatever juegoActivo is and leave carrilDisponible untouched.
    /// </summary>
    void Start () {
        pistaActual = 0;
        Instantiate(terreno, new Vector3(30, 0, 0), terreno.transform.localRotation);
        Instantiate(terreno, new Vector3(100, 0, 0), terreno.transform.localRotation);
        Instantiate(terreno, new Vector3(165, 0, 0), terreno.transform.localRotation);
        proximoTerreno = juego.recorrido + proximoEntreTerreno;
    }

    void Update () {
        if (juego.recorrido > proximoTerreno) 
        {
            // The threshold restarts from the current distance, not from the old threshold, so any
            // overshoot is dropped and at most one piece is built per frame. With
            // proximoEntreTerreno 10, crossing at 10.3 sets the next threshold to 20.3.
            proximoTerreno = juego.recorrido + proximoEntreTerreno;
            // Each stretch lasts until its entry in distanciaCaminoEstatico; beyond that the next
            // stretch begins with a transition piece. The last stretch goes on past its end.
            if (Nivel.distanciaCaminoEstatico[pistaActual] > juego.recorrido || pistaActual + 1 == Nivel.tipoCaminoEstatico.Length || Nivel.tipoCaminoEstatico[pistaActual + 1] == 0)
            {
                // This branch is taken while the stretch's distance still lies ahead, on the last
                // stretch, or when the next type is 0. The length test runs before index
                // pistaActual + 1 is read, so that read stays in range.
                crearTerreno(transform.position.x, Nivel.tipoCaminoEstatico[pistaActual]);
            }
            else
            {
                // Advances before building the transition, which reads both the previous and the
                // new stretch.
                pistaActual++;
                // Only this one crossing builds a transition; later crossings take the first
                // branch and build the new stretch's own type while its distance lies ahead.
                crearInterfazTerreno();
            }
        }
    }

    /// <summary>
    /// Picks the first piece of a new stretch from the pair of previous and new types. Type 1
    /// paired with 4, 2, 9, 10 or 11, in either order, gets a dedicated type: 1 then 9 builds 12,
    /// and 9 then 1 builds 13. Any other pair, such as 2 then 4, builds the new type itself. The
    /// method reads index pistaActual - 1, so pistaActual must be at least 1, which Update ensures
    /// by incrementing first.
    /// </summary>
    public void crearInterfazTerreno()
    {
        if(Nivel.tipoCaminoEstatico[pistaActual - 1] == 1 && Nivel.tipoCaminoEstatico[pistaActual] == 4)
        {
            crearTerreno(transform.position.x, 7);
        }else
        if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 4 && Nivel.tipoCaminoEstatico[pistaActual] == 1)
        {
            crearTerreno(transform.position.x, 8);
        } else
        if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 1 && Nivel.tipoCaminoEstatico[pistaActual] == 2)
        {
            crearTerreno(transform.position.x, 5);
        } else
        if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 2 && Nivel.tipoCaminoEstatico[pistaActual] == 1)
        {
            crearTerreno(transform.position.x, 6);
        } else
        if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 1 && Nivel.tipoCaminoEstatico[pistaActual] == 9)
        {
            crearTerreno(transform.position.x, 12);
        } else
        if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 9 && Nivel.tipoCaminoEstatico[pistaActual] == 1)
        {
            crearTerreno(transform.position.x, 13);
        } else
        if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 1 && Nivel.tipoCaminoEstatico[pistaActual] == 10)
        {
            crearTerreno(transform.position.x, 14);
        } else
        if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 10 && Nivel.tipoCaminoEstatico[pistaActual] == 1)
        {
            crearTerreno(transform.position.x, 15);
        } else
        if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 1 && Nivel.tipoCaminoEstatico[pistaActual] == 11)
        {
            crearTerreno(transform.position.x, 16);
        }else
        if (Nivel.tipoCaminoEstatico[pistaActual - 1] == 11 && Nivel.tipoCaminoEstatico[pistaActual] == 1)
        {
            crearTerreno(transform.position.x, 17);
        } else
        {
            // No transition exists for this pair, so the new stretch starts with its own piece.
            crearTerreno(transform.position.x, Nivel.tipoCaminoEstatico[pistaActual]);
        }

    }

    /// <summary>
    /// Builds one piece of the given type 4.45 units past posX on x, at y and z zero, then sets
    /// each carrilDisponible entry to 1 or 0 for that type. It returns without building while
    /// PerfilJugador.juegoActivo is false. A type with no case, such as 0 or 18, builds nothing and
    /// leaves the entries as the last piece set them.
    /// </summary>
    public void crearTerreno(float posX, int tipoTerreno)
    {
        if (!PerfilJugador.juegoActivo)
        {
            return;
        }
        switch (tipoTerreno)
        {
                
            // Only type 1 sets all four entries to 1.
            case 1://hacia enfrente 
                Instantiate(terreno, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 1;
                break;
            case 2://subir rampa
                Instantiate(terreno2, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 3://bajar rampa
                Instantiate(terreno3, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            // Types 4, 7 and 8 share the pattern 0,1,1,0, so both transitions between 1 and 4
            // carry type 4's entries. Likewise 5 and 6 copy type 2, 12 and 13 copy 9, 14 and 15
            // copy 10, and 16 and 17 copy 11.
            case 4:
                Instantiate(terreno4, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 5:
                Instantiate(terreno5, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 6:
                Instantiate(terreno6, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 7:
                Instantiate(terreno7, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 8:
                Instantiate(terreno8, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 9:
                Instantiate(terreno9, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 0;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 1;
                break;
            case 10:
                Instantiate(terreno10, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 11:
                Instantiate(terreno11, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 0;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 12:
                Instantiate(terreno12, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 0;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 1;
                break;
            case 13:
                Instantiate(terreno13, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 0;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 1;
                break;
            case 14:
                Instantiate(terreno14, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 15:
                Instantiate(terreno15, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 0;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 1;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 16:
                Instantiate(terreno16, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 0;
                variablesGolbales.carrilDisponible[3] = 0;
                break;
            case 17:
                Instantiate(terreno17, new Vector3(posX + 4.45f, 0, 0), terreno.transform.localRotation);
                variablesGolbales.carrilDisponible[0] = 1;
                variablesGolbales.carrilDisponible[1] = 1;
                variablesGolbales.carrilDisponible[2] = 0;
                variablesGolbales.carrilDisponible[3] = 0;
                break;

        }

    }


}
