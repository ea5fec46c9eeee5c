using UnityEngine;

/// <summary>
/// Gives a rival a random colour once, from the first 20 palette entries.
/// </summary>
public class ColorCarroseriaOponente : MonoBehaviour {

	// Use this for initialization
	void Start () {
		int c=Random.Range(0,PerfilJugador.limiteDeColores);
		cambiarColor(c);
	}
	void cambiarColor(int color){
		foreach(Material item in GetComponent<Renderer>().materials){
			// Only body materials are recoloured.
			if(item.name.Contains("carroseria")){
				item.SetColor("_Color",variablesGolbales.colorPintura[color]);
			}		
		}
	}

	// Update is called once per frame
	void Update () {
		
	}
	void contacto(){
		Debug.Log(" me golpearon sss ");
	}
}
