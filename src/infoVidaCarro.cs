using UnityEngine;

public class infoVidaCarro : MonoBehaviour {

	private TextMesh creditosTotales;
	
	// Use this for initialization
	void Start () {
		creditosTotales = GetComponent<TextMesh>();
	}
	
	// Update is called once per frame
	void Update () {
		// Shows current over maximum resistance, such as "Vida: 40/100", indexing MiCarro by the
		// list position actual.
		creditosTotales.text = "Vida: "+PerfilJugador.MiCarro[NavegarCarros.actual].resitenciaActual+"/"+PerfilJugador.MiCarro[NavegarCarros.actual].resitencia;
	}
}
