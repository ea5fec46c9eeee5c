using UnityEngine;

public class infoVidaCarro : MonoBehaviour {

	private TextMesh creditosTotales;
	
	// Use this for initialization
	void Start () {
		creditosTotales = GetComponent<TextMesh>();
	}
	
	// Update is called once per frame
	void Update () {
		// Shows current over maximum resistance, such as "Vida: 40/100".
		creditosTotales.text = "Vida: "+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual+"/"+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia;
	}
}
