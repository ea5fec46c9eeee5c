/*
 * A pickup that fires once when a collider carrying a jugador component enters it while Activo is
 * set. It tells its parent counter, then sends messages for a delayed destroy, a sound and an
 * effect.
 */
using UnityEngine;

public class ObjetoCapturable : MonoBehaviour {
	private MecanicaVerificaTodosLosObjetosCapturados controladorPadre;

	public bool Activo;
	BoxCollider boxCollider;
	// Use this for initialization
	void Start () {
		boxCollider = (BoxCollider)GetComponent ("BoxCollider");
		activar ();
	}
	
	// Update is called once per frame
	void Update () {
	}
	public void setControladorPadre(MecanicaVerificaTodosLosObjetosCapturados padre)
	{
		this.controladorPadre = padre;
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.GetComponent<jugador>() && Activo) {
			// Cleared first so that re-entering during the 5-second destroy delay cannot count the
			// pickup again.
			desActivar ();
			if(controladorPadre != null)
			controladorPadre.verificaUltimoObjetoCapturable();
			// SendMessage reaches components on this GameObject, such as DestructorConEspera,
			// which hides the meshes and destroys the object after 5 seconds.
			SendMessage ("destruir_con_espera", 5f);
			SendMessage ("reproducir_sonido");
			SendMessage ("efecto");
		}
	}

	public void activar()
	{
		Activo = true;
	}

	public void desActivar()
	{
		Activo = false;
	}
}
