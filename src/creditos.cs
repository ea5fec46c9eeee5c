using UnityEngine;

public class creditos : MonoBehaviour {

	private TextMesh creditosTotales;


	// Use this for initialization
	void Start () {
		creditosTotales = GetComponent<TextMesh>();
	}
	
	// Update is called once per frame
	void Update () {
        // Rebuilt every frame, so credit changes anywhere show up without notification.
        creditosTotales.text = "C: " + PerfilJugador.credito;
	}
}
