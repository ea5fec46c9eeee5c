/*
 * Acts as a level entry marker: it shows a translated title with its level number, lights stars to
 * match the player's saved progress for indexNivel, and opens the confirmation menu when the
 * "Player" object enters its trigger. Awake caches the menu and child components that Start, the
 * trigger handlers and show use.
 */
using UnityEngine;

public class puntoEntradaNivel : MonoBehaviour {
	public int indexNivel;
	public bool ocultarIDMostrar;
	public int idNivelMostrar;

	public string TextoMostrar;

	private estrella3D[] estrellas;
	private TextMesh textoMostrarMesh;
	private SpriteRenderer spriteFondo;
	private menu menuConfirma; 


	void Awake()
	{
		// Awake throws here if no active object named menuConfirmaNivel exists.
		GameObject confirma = GameObject.Find ("menuConfirmaNivel");
		menuConfirma = confirma.GetComponent<menu> ();
		estrellas = GetComponentsInChildren<estrella3D>();
		textoMostrarMesh = GetComponentInChildren <TextMesh>();
		spriteFondo = GetComponentInChildren <SpriteRenderer>();
	}
	// Use this for initialization
	void Start () {
		spriteFondo.gameObject.layer=12;
		spriteFondo.transform.position = new Vector3 (transform.position.x,600,transform.position.z);
		spriteFondo.transform.localScale = new Vector3 (5,5,5);
		calcularEstrellas ();
		actualizarTexto ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void actualizarTexto()
	{
		textoMostrarMesh.text = idioma.getTextoTraducido (TextoMostrar) + " "+idNivelMostrar;
	}

	void OnTriggerEnter(Collider other)
	{
				if (other.tag.Equals ("Player")) {
						menuConfirma.showMenu ();
						// Records the chosen level so the confirmation menu can read it.
						variablesGlobales4x4.currentLevel = indexNivel;
						variablesGlobales4x4.currentLevelToShow = idNivelMostrar;
						variablesGlobales4x4.tituloPremio = TextoMostrar;

				}
	}

	void OnTriggerStay()
	{
		// Runs every physics step while any collider stays inside, whatever its tag.
		menuConfirma.SendMessage ("actualizarTexto");
	}

	public void calcularEstrellas()
	{
		if (estrellas == null) {
			estrellas = GetComponentsInChildren<estrella3D>();
			
		}
				foreach (estrella3D estr in estrellas) {
					// With estrellasActuales 2, stars with id 1 and 2 light and id 3 dims.
					if(estr.id <= variablesGlobales4x4.jugador.getNivel(indexNivel).estrellasActuales)
					{
						estr.setEnableTrue();
					}
					else
					{
						estr.setEnableFalse();
					}
				}

	}

	public Transform getTransform()
	{
		return transform;
	}

	void OnTriggerExit(Collider other)
	{
		if (other.tag.Equals ("Player")) {
			menuConfirma.hideMenu ();
		}
	}

	public void hide()
	{
		gameObject.SetActive (false);
	}

	public void show()
	{
		gameObject.SetActive (true);
		// Recomputes stars so progress made while hidden appears.
		calcularEstrellas ();
	}
}
