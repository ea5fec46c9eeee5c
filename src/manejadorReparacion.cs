/*
 * Keeps one repair particle object parented to this object: Start, and any Update after the static
 * nuevoReparacion flag is set, destroy the old copy and instantiate particulas[index], with index
 * 3 in arcade mode or the selected car's idReparacion otherwise, placed at this object's position
 * and orientation.
 */
using UnityEngine;

public class manejadorReparacion : MonoBehaviour {

    public GameObject[] particulas;
    public static bool nuevoReparacion;
    GameObject tmp;
    int reparacionActual;

	// Use this for initialization
	void Start () {
        cambiarReparacion();
	}
	
	// Update is called once per frame
	void Update () {
	    if(nuevoReparacion)
            cambiarReparacion();
	}

    void cambiarReparacion()
    {

        if (variablesGolbales.modoJuego == 0)
            reparacionActual = 3;
        else
            reparacionActual = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
        nuevoReparacion = false;
        Destroy(tmp);
        tmp = Instantiate(particulas[reparacionActual], new Vector3(0, 0, 0), Quaternion.identity);
        tmp.transform.parent = gameObject.transform;
        tmp.transform.Translate(gameObject.transform.position);
        tmp.transform.Rotate(gameObject.transform.rotation.eulerAngles);
    }
}
