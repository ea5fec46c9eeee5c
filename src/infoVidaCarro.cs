using UnityEngine;

public class infoVidaCarro : MonoBehaviour {

	private TextMesh vidaCarro;
	
	// Use this for initialization
	void Start () {
		vidaCarro = GetComponent<TextMesh>();
	}
	
	// Update is called once per frame
	void Update () {
		// Shows current over maximum resistance, such as "Vida: 40/100".
		vidaCarro.text = "Vida: "+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual+"/"+PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia;
	}
}
