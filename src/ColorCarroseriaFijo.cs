using UnityEngine;

/// <summary>
/// Body tint for a car. Quick mode and rivals get a random colour, otherwise the colour saved for
/// the selected car.
/// </summary>
public class ColorCarroseriaFijo : MonoBehaviour {
	private int colorJuegoRapido;
	carro c;
	// Use this for initialization
	void Start () {
		// Index 0..19, since Random.Range with ints excludes the upper bound; colorPintura needs
		// at least 20 entries.
		colorJuegoRapido=Random.Range(0,PerfilJugador.limiteDeColores);
		c=GetComponentInParent<carro>();
		cambiarColor();
	}
	private void cambiarColor(){
		// modoJuego 0 is treated as quick play and uses the random colour.
		if((variablesGolbales.modoJuego==0)||c.oponentePiques){
			foreach(Material item in GetComponent<Renderer>().materials){
				// Only materials whose name contains "carroseria" are tinted; wheels and glass
				// keep theirs.
				if(item.name.Contains("carroseria")){
					item.SetColor("_Color",variablesGolbales.colorPintura[colorJuegoRapido]);
				}		
			}
		}else{
			foreach(Material item in GetComponent<Renderer>().materials){
				if(item.name.Contains("carroseria")){
					item.SetColor("_Color",
						variablesGolbales.colorPintura[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idColor]);
				}		
			}
		}
	}
	private void SiguienteColor(){
		// The index stays within 0..limiteDeColores−1.
		if(PerfilJugador.colorCarroActual<PerfilJugador.limiteDeColores-1){
			PerfilJugador.colorCarroActual++;
		}
		cambiarColor();
	}
	private void AnteriorColor(){
		if(PerfilJugador.colorCarroActual>0){
			PerfilJugador.colorCarroActual--;
		}
		cambiarColor();
	}
	
	// Update is called once per frame
	void Update () {
		// Outside a race the colour refreshes every frame, so changes in the garage show at once.
		if(!PerfilJugador.juegoActivo){
			cambiarColor();	
		}
		
	}
	
	void contactoDelantero(){ //Se hace cuando el carro es impactado pr la parte delantera
		
	}
	void contactoTracero(){ // Cundo es impactado por traseros
		
	}
}
