/*
 * Runs the car showroom. Start lists the ids of visible cars from PerfilJugador.MiCarro into the
 * static listaIdCArros, points actual at the profile's current model and spawns it. siguienteCarro
 * and atrasCarro move actual inside that list and respawn through acualizarCarro and
 * selecconarCarro, which maps an id to one of twenty prefab fields. This object turns every frame
 * and the spawned car copies its rotation until a mouse drag takes over. ConfigurarCarros reads
 * actual and listaIdCArros to find the selected car, which comprarCarro unlocks for credit.
 */
using UnityEngine;

public class NavegarCarros : MonoBehaviour {

    public bool bloqueados = false;
    /// <summary>
    /// Prefabs for ids 3, 5, 7, 10, 11, 15, 18, 19, 22 and 25 in order; the e variants serve those
    /// ids plus 30.
    /// </summary>
    public GameObject carro1,carro2,carro3,carro4,carro5,carro6,carro7,carro8,carro9,carro10;
	public GameObject carro1e,carro2e,carro3e,carro4e,carro5e,carro6e,carro7e,carro8e,carro9e,carro10e;
    public GameObject carroActual;
    /// <summary>
    /// Set to 2 by ConfigurarCarros.jugar when the selected car is locked.
    /// </summary>
    public static int mensajeCompra = 0;
    public static int mensajeAyuda = 0;

    /// <summary>
    /// Index into listaIdCArros, not a car id; being static it keeps its old value when the current
    /// model is not found in the list.
    /// </summary>
    public static int actual = 0;
	public static int carroTemporal;
	/// <summary>
	/// Sized for every car but filled only in its first limiteCarrosDesbloqueados slots; the rest
	/// stay 0.
	/// </summary>
	public static int[] listaIdCArros;
    private float posXDrag;
    private bool rotando = false;
    // Use this for initialization
    void Start () {
        rotando = true;
        PerfilJugador.juegoActivo = false;
        inicializarDatos();
        acualizarCarro();
        
	}

    /// <summary>
    /// Compacts visible cars in MiCarro order: with five cars of which only indices 1 and 3 are
    /// visible, the list starts with their ids, visibles ends at 2, and navigation is limited to
    /// positions 0 and 1.
    /// </summary>
    public void inicializarDatos()
    {
        posXDrag = 0;
        listaIdCArros=new int[PerfilJugador.limiteDeCarros];
        int visibles=0;
        for (int n = 0; n < PerfilJugador.limiteDeCarros; n++)
        {
            if (PerfilJugador.MiCarro[n].visible == true)
            {
                listaIdCArros[visibles] = PerfilJugador.MiCarro[n].id;
                if (PerfilJugador.modeloCarro == listaIdCArros[visibles])
                {
                    actual = visibles;
                }
                visibles++;
                 
            }
            
        }
        PerfilJugador.limiteCarrosDesbloqueados = visibles;
        
    }
	
	// Update is called once per frame
	void Update () {
        // Turns 0.6 degrees per frame, so the speed follows frame rate: 36 degrees per second at
        // 60 fps.
        if (rotando && carroActual != null)
        {
            transform.Rotate(0f, 0.6f, 0f);
            carroActual.transform.rotation = transform.rotation;
        }
    }
    public void siguienteCarro()
    {
		// Stops at the last filled slot; there is no wrap-around.
		if (actual < PerfilJugador.limiteCarrosDesbloqueados - 1) 
		{
			actual = actual + 1;
            acualizarCarro();
			
		}
		
    }
    public void atrasCarro()
    {
        if(actual > 0)
        {
            actual = actual - 1;
            acualizarCarro();
        }
        
    }
    /// <summary>
    /// Collects MiCarro indices k of unlocked cars into a local list that shadows the static one,
    /// picks one at random and spawns it; with no unlocked car it spawns id 3. The chosen position
    /// is left in carroTemporal.
    /// </summary>
    public GameObject acualizarCarroRandom()
    {
        int n;
		int[] listaIdCArros;
		listaIdCArros=new int[PerfilJugador.limiteDeCarros];
		n=0;
        for (int k = 0; k < PerfilJugador.limiteDeCarros; k++)
        {
            if (PerfilJugador.MiCarro[k].bloqueado==false)
            {
                listaIdCArros[n] = k;
                n++;
            }
            
        }
        if (n > 0)
        {
            // The integer overload excludes the upper bound: n = 4 yields 0 to 3.
            carroTemporal = Random.Range(0, n);
            return selecconarCarro(listaIdCArros[carroTemporal], true);
        }
        else
        {
            return selecconarCarro(3, true);
        }
        
    }
    public GameObject acualizarCarro()
    {
        // Re-enables the auto-rotation that a drag turned off.
        rotando = true;
        return selecconarCarro(listaIdCArros[actual],true);
    }
    /// <summary>
    /// The previous car is destroyed only when sobreEscribirCarro is true. Each match spawns at (0,
    /// 1, 0) with this object's rotation and sends setCarril -1, which Unity logs as an error if
    /// nothing on the car receives it. An unmatched id returns null after the old car was
    /// destroyed, and Update then treats carroActual as null.
    /// </summary>
    public GameObject selecconarCarro(int id,bool sobreEscribirCarro)
    {
        if (carroActual != null && sobreEscribirCarro == true)
            Destroy(carroActual);
       
        switch (id)
        {
            case 3:
                carroActual = Instantiate(carro1, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 5:
                carroActual = Instantiate(carro2, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 7:
                carroActual = Instantiate(carro3, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 10:
                carroActual = Instantiate(carro4, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 11:
                carroActual = Instantiate(carro5, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 15:
                carroActual = Instantiate(carro6, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 18:
                carroActual = Instantiate(carro7, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 19:
                carroActual = Instantiate(carro8, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 22:
                carroActual = Instantiate(carro9, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 25:
                carroActual = Instantiate(carro10, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;

			case 33:
                carroActual = Instantiate(carro1e, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 35:
                carroActual = Instantiate(carro2e, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 37:
                carroActual = Instantiate(carro3e, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 40:
                carroActual = Instantiate(carro4e, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 41:
                carroActual = Instantiate(carro5e, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 45:
                carroActual = Instantiate(carro6e, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 48:
                carroActual = Instantiate(carro7e, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 49:
                carroActual = Instantiate(carro8e, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 52:
                carroActual = Instantiate(carro9e, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;
            case 55:
                carroActual = Instantiate(carro10e, new Vector3(0f, 1f, 0f), transform.rotation);
                carroActual.SendMessage("setCarril", (-1));
                return carroActual;

            default :
                return null;
        }
    }
    #region metodos_interaccion

    /// <summary>
    /// Needs a collider on this object. Only the press point is stored, so during a drag direction
    /// is judged against it: holding the pointer anywhere right of the press keeps turning by -2
    /// degrees per frame.
    /// </summary>
    private void OnMouseDown()
    {
        posXDrag = Input.mousePosition.x;
    }
    private void OnMouseDrag()
    {
        // Auto-rotation stays off after a drag until acualizarCarro runs again.
        rotando = false;
        if (Input.mousePosition.x > posXDrag)
        {
            transform.Rotate(0, -2, 0);
            carroActual.transform.rotation = transform.rotation;
        }
        else if (Input.mousePosition.x < posXDrag)
        {
            transform.Rotate(0, 2, 0);
            carroActual.transform.rotation = transform.rotation;
        }
    }
    #endregion
    
    /// <summary>
    /// The price must be strictly below credit: 500 credit against a 500 price buys nothing.
    /// ConfigurarCarros.jugar fills costoEquipar with the car price beforehand; on success it is
    /// cleared, the selected car unlocked and the profile saved.
    /// </summary>
    public void comprarCarro()
    {
        if (variablesGolbales.costoEquipar < PerfilJugador.credito)
        {
            PerfilJugador.credito -= variablesGolbales.costoEquipar;
            variablesGolbales.costoEquipar = 0;
            PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado = false;
            PerfilJugador p = new PerfilJugador();
            p.guardarPerfil();
            
        }
        
    }

    
}
