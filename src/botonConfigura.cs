using UnityEngine;

/// <summary>
/// A garage control of one customise mode, shown by that mode's ConfigurarCarros.m_* method.
/// </summary>
public class botonConfigura : MonoBehaviour {

	/// <summary>
	/// 20-49 rims (mode 3), 50-69 repair (mode 6), 70-79 nitro (mode 5), 80-89 bumpers (mode 4).
	/// </summary>
	public int idBoton;

	private int modoBoton;
	private int estado;
	private CanvasGroup canvasGroup;

	void Awake () {
		// Taken in Awake so mostrar works whenever ConfigurarCarros calls it.
		canvasGroup = GetComponent<CanvasGroup>();
	}

	// Use this for initialization
	void Start () {
		if (idBoton >= 20 && idBoton < 50)
			modoBoton = 3;
		else if (idBoton >= 50 && idBoton < 70)
			modoBoton = 6;
		else if (idBoton >= 70 && idBoton < 80)
			modoBoton = 5;
		else if (idBoton >= 80 && idBoton < 90)
			modoBoton = 4;
		mostrar(0);
	}
	
	// Update is called once per frame
	void Update () {
		// Leaving the mode (back to the main view or to another part) hides the control again.
		if (estado == 1 && ConfigurarCarros.modoActual != modoBoton)
			mostrar(0);
	}

	/// <summary>
	/// 1 shows the control and makes it clickable, 0 hides it. The object stays active, so
	/// GetComponentsInChildren still finds it.
	/// </summary>
	public void mostrar(int nuevoEstado){
		estado = nuevoEstado;
		if (estado == 1) {
			canvasGroup.alpha = 1;
			canvasGroup.interactable = true;
			canvasGroup.blocksRaycasts = true;
		} else {
			canvasGroup.alpha = 0;
			canvasGroup.interactable = false;
			canvasGroup.blocksRaycasts = false;
		}
	}
}
