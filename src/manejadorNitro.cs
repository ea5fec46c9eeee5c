/*
 * Keeps one nitro effect object parented to this object, matching the nitro equipped on the car;
 * it only swaps visuals. Start finds the parent carro and builds the first effect, and afterwards
 * any code that sets the static nuevoNitro flag makes the next Update rebuild it. The flag is
 * shared by every instance and cleared inside actualizarNitro, so an instance whose Update runs
 * later in the same frame may not see it.
 */
using UnityEngine;

public class manejadorNitro : MonoBehaviour {

    //selecciona el nitro de acuerdo al equipado por el jugador. NO modifica las variables de potencia


    public GameObject nitro1;
    public GameObject nitro2;
    public GameObject nitro3;
    public GameObject nitro4;
    public GameObject nitro5;
    public GameObject nitro6;

    GameObject tmp;

    /// <summary>
    /// The early return for an opponent car happens before this flag is cleared, so such a car
    /// leaves it set.
    /// </summary>
    public static bool nuevoNitro;
    int nitroActual;
    carro miCarro;

    // Use this for initialization
    void Start()
    {
        miCarro=GetComponentInParent<carro>();
        actualizarNitro();
    }

    // Update is called once per frame
    void Update()
    {
        if (nuevoNitro)
            actualizarNitro();
    }

    void actualizarNitro()
    {
        // Opponent cars in a pique return at once, so they keep no nitro effect.
        if (miCarro.oponentePiques)
            return;

        // Arcade mode (modoJuego 0) always uses index 3, the fourth prefab; other modes read
        // idNitro from the profile entry of the car currently selected in NavegarCarros.
        if (variablesGolbales.modoJuego == 0)
            nitroActual=3;
        else
        nitroActual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;

        nuevoNitro = false;
        // The previous effect is removed before a new one is made, so at most one stays attached.
        Destroy(tmp);
        // Index 0 to 5 picks nitro1 to nitro6; any other value leaves no effect at all, since the
        // old one was already destroyed.
        switch (nitroActual)
        {
            case 0:
                // Created at the origin with no rotation, then parented; Translate and Rotate by
                // this object's position and Euler angles bring it to this object's place and
                // facing.
                tmp = Instantiate(nitro1,new Vector3(0,0,0),Quaternion.identity); 
                tmp.transform.parent = gameObject.transform;
                tmp.transform.Translate(gameObject.transform.position);
                tmp.transform.Rotate(gameObject.transform.rotation.eulerAngles);
                break;
            case 1:
                tmp = Instantiate(nitro2, new Vector3(0, 0, 0), Quaternion.identity);
                tmp.transform.parent = gameObject.transform;
                tmp.transform.Translate(gameObject.transform.position);
                tmp.transform.Rotate(gameObject.transform.rotation.eulerAngles);
                break;
            case 2:
                tmp = Instantiate(nitro3, new Vector3(0, 0, 0), Quaternion.identity);
                tmp.transform.parent = gameObject.transform;
                tmp.transform.Translate(gameObject.transform.position);
                tmp.transform.Rotate(gameObject.transform.rotation.eulerAngles);
                break;
            case 3:
                tmp = Instantiate(nitro4, new Vector3(0, 0, 0), Quaternion.identity);
                tmp.transform.parent = gameObject.transform;
                tmp.transform.Translate(gameObject.transform.position);
                tmp.transform.Rotate(gameObject.transform.rotation.eulerAngles);
                break;
            case 4:
                tmp = Instantiate(nitro5, new Vector3(0, 0, 0), Quaternion.identity);
                tmp.transform.parent = gameObject.transform;
                tmp.transform.Translate(gameObject.transform.position);
                tmp.transform.Rotate(gameObject.transform.rotation.eulerAngles);
                break;
            case 5:
                tmp = Instantiate(nitro6, new Vector3(0, 0, 0), Quaternion.identity);
                tmp.transform.parent = gameObject.transform;
                tmp.transform.Translate(gameObject.transform.position);
                tmp.transform.Rotate(gameObject.transform.rotation.eulerAngles);
                break;
            default: break;
        }
    }
}
