/*
 * Spawns one wheel model picked by a rim index and attaches it under this object, replacing any
 * wheel this component spawned before. Start takes the index from the current car of
 * variablesGlobales4x4.jugador, while cargarRinesID lets other code force a specific index. Both
 * store it in rinActual and go through cargarRinesPrivado, which destroys the old instance,
 * instantiates the chosen prefab at the origin and passes it to ajustarRueda to be positioned,
 * rotated and scaled.
 */
using UnityEngine;
public class cauchos : MonoBehaviour {

	public GameObject caucho1;
	public GameObject caucho2;
	public GameObject caucho3;
	public GameObject caucho4;
	public GameObject caucho5;
	public GameObject caucho6;
	public GameObject caucho7;
	public GameObject caucho8;
	public GameObject caucho9;
	public GameObject caucho10;
	public GameObject caucho11;
	public GameObject caucho12;
	public GameObject caucho13;
	public GameObject caucho14;
	public GameObject caucho15;
	public GameObject caucho16;
	public GameObject caucho17;
	public GameObject caucho18;
	public GameObject caucho19;
	public GameObject caucho20;

	private GameObject rueda;
	/// <summary>
	/// Static and shared by every instance, and nothing here ever lowers it, so it counts wheel
	/// loads across all wheels rather than the wheels currently alive.
	/// </summary>
	public static int totalRuedas = 0;
	public bool ruedaFija = false;
	private int rinActual;
	public static bool cambiarRin = false;
	public float escalaRin = 1f;
	// Use this for initialization
	void Start () {
		cargarRines();
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void cargarRines(){
		// Depends on variablesGlobales4x4.jugador already holding a current car when Start runs.
		rinActual = variablesGlobales4x4.jugador.carroActual().rinesID;

		cargarRinesPrivado();
	}


	public void cargarRinesID(int id){
		rinActual = id;
		
		cargarRinesPrivado();
	}
	
	private void cargarRinesPrivado(){
		totalRuedas ++;

		// Removes the wheel from the previous load so each component keeps a single wheel; on the
		// first load nothing has been spawned yet.
		Destroy(this.rueda);

		// The index is zero-based while the cases start at 1: rinActual 0 picks caucho1 and 19
		// picks caucho20. Any other value, whether negative or 20 and up, falls to default and
		// also gets caucho20.
		switch (this.rinActual+1) {
		case 1:
			this.rueda = Instantiate(caucho1, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 2:
			this.rueda = Instantiate(caucho2, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 3:
			this.rueda = Instantiate(caucho3, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 4:
			this.rueda = Instantiate(caucho4, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 5:
			this.rueda = Instantiate(caucho5, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 6:
			this.rueda = Instantiate(caucho6, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 7:
			this.rueda = Instantiate(caucho7, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 8:
			this.rueda = Instantiate(caucho8, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 9:
			this.rueda = Instantiate(caucho9, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 10:
			this.rueda = Instantiate(caucho10, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 11:
			this.rueda = Instantiate(caucho11, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 12:
			this.rueda = Instantiate(caucho12, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 13:
			this.rueda = Instantiate(caucho13, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 14:
			this.rueda = Instantiate(caucho14, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 15:
			this.rueda = Instantiate(caucho15, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 16:
			this.rueda = Instantiate(caucho16, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 17:
			this.rueda = Instantiate(caucho17, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		case 18:
			this.rueda = Instantiate(caucho18, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda(this.rueda );
			break;
		case 19:
			this.rueda = Instantiate(caucho19, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda(this.rueda);
			break;
		case 20:
			this.rueda = Instantiate(caucho20, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		default:
			this.rueda = Instantiate(caucho20, new Vector3(0f, 0f, 0f), Quaternion.identity);
			ajustarRueda( this.rueda );
			break;
		}
	}

	/// <summary>
	/// The wheel arrives at the origin with identity rotation, so its own axes still match world
	/// axes. Parenting comes first, then translating by this object's world position and rotating
	/// by its Euler angles puts the wheel at this object's pose.
	/// </summary>
	public void ajustarRueda(GameObject rueda){
		rueda.transform.parent = gameObject.transform;
		rueda.transform.Translate (gameObject.transform.position);
		rueda.transform.Rotate (gameObject.transform.rotation.eulerAngles);
		// Scale is local to this object and z is flattened to 40 percent, so escalaRin 1 gives (1,
		// 1, 0.4) and 2 gives (2, 2, 0.8).
		rueda.transform.localScale = new Vector3(escalaRin, escalaRin, escalaRin*0.4f);

	}
}
