/*
 * Shows a bumper model on this object while juego.paraChoquesActivo is true and destroys it when
 * the flag drops; parachoquesCreado records whether tmp holds a live model. In the car menu the
 * collider is disabled, and a model is rebuilt only when the static cambiarParachoques flag is
 * raised, which is cleared right after. Elsewhere the collider is enabled and the model is built
 * once per activation. The bumper index comes from the selected car, or is fixed at 3 when
 * modoJuego is 0.
 */
using UnityEngine;

public class parachoques : MonoBehaviour {
	public GameObject skinParachoque;
	public GameObject skinParachoque2;
	public GameObject skinParachoque3;
	public GameObject skinParachoque4;
	public GameObject skinParachoque5;
	public GameObject skinParachoque6;
	public GameObject skinParachoque7;
	public GameObject skinParachoque8;
	private bool parachoquesCreado;
	/// <summary>
	/// Static, so raising it reaches every instance, and the first instance to rebuild clears it
	/// for all.
	/// </summary>
	public static bool cambiarParachoques = false;
	private GameObject tmp;
	public int nivel;
	public bool bloqueado;
	private int parachoquesActual;
	
	public parachoques(){
		nivel = 0;
		bloqueado = true;
		// Constructing any instance clears the shared flag.
		cambiarParachoques = false;
	}
	// Use this for initialization
	void Start () {
		parachoquesCreado = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(variablesGolbales.estado == "menuCarro"){
			parachoquesActual = PerfilJugador.MiCarro[ NavegarCarros.listaIdCArros[ NavegarCarros.actual ] ].idParachoques;
			GetComponent<Collider>().enabled = false;
			// The old model is destroyed before a new one replaces tmp, so a swap never leaves two
			// models attached.
			if(juego.paraChoquesActivo && cambiarParachoques){
				if(tmp != null)
					Destroy(tmp);
				crearParachoques();
				cambiarParachoques = false;
				parachoquesCreado = true;
			}else if(!juego.paraChoquesActivo && parachoquesCreado){
				Destroy(tmp);
				parachoquesCreado = false;
				GetComponent<Collider>().isTrigger = true;
			}
		}else{

			if(variablesGolbales.modoJuego == 0){
				parachoquesActual = 3;
			}else{
				parachoquesActual = PerfilJugador.MiCarro[ NavegarCarros.listaIdCArros[ NavegarCarros.actual ] ].idParachoques;
			}
			GetComponent<Collider>().enabled = true;
			// Builds only on the first frame the flag is seen, not on every frame.
			if(juego.paraChoquesActivo && !parachoquesCreado){
				GetComponent<Collider>().isTrigger = true;
				crearParachoques();
				parachoquesCreado = true;
			}else if(!juego.paraChoquesActivo && parachoquesCreado){
				Destroy(tmp);
				parachoquesCreado = false;
				GetComponent<Collider>().isTrigger = true;
			}
		}

	}

	public void crearParachoques(){
		// Index 0 maps to skinParachoque and 7 to skinParachoque8, one prefab per value.
		if(parachoquesActual == 0){
			tmp = Instantiate(skinParachoque, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}else if(parachoquesActual == 1){
			tmp = Instantiate(skinParachoque2, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}else if(parachoquesActual == 2){
			tmp = Instantiate(skinParachoque3, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}else if(parachoquesActual== 3){
			tmp = Instantiate(skinParachoque4, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}else if(parachoquesActual == 4){
			tmp = Instantiate(skinParachoque5, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}else if(parachoquesActual == 5){
			tmp = Instantiate(skinParachoque6, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}else if(parachoquesActual == 6){
			tmp = Instantiate(skinParachoque7, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}else if(parachoquesActual == 7){
			tmp = Instantiate(skinParachoque8, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}
		// This uses the same placement as the wheels: the model is parented first, then moved and
		// turned in its own axes, which start out as world axes, to match this object's pose.
		// Scale is left as in the prefab.
		tmp.transform.parent = gameObject.transform;
		tmp.transform.Translate (gameObject.transform.position);
		tmp.transform.Rotate (gameObject.transform.rotation.eulerAngles);
	}
	private void contactoDelantero(){
	}
	private void contactoTracero(){
		
	}
}
