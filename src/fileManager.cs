/*
 * On the first run, with no "limiteDeCarros" key, writes default profile values to PlayerPrefs.
 * Later runs only load credito back into PerfilJugador.
 */
using UnityEngine;

public class fileManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if(!PlayerPrefs.HasKey("limiteDeCarros")){

			PlayerPrefs.SetInt("limiteDeCarros", PerfilJugador.limiteDeCarros);
			PlayerPrefs.SetInt("credito", PerfilJugador.credito);

			for (int i = 0; i < PerfilJugador.limiteDeCarros; i ++){
				
				// Keys are built per car index; for example, i equal to 2 gives "c2", "c2Manejo",
				// "c2Resistencia" and so on.
				PlayerPrefs.SetInt("c"+ i, i);
				PlayerPrefs.SetFloat("c"+ i+"Manejo", 10.0f);
				PlayerPrefs.SetInt("c"+ i+"Resistencia", 30);
				PlayerPrefs.SetInt("c"+ i+"NivelManejo", 0);
				PlayerPrefs.SetInt("c"+ i+"NivelResistencia", 0);
			}
			
		}else{
			PerfilJugador.credito = PlayerPrefs.GetInt("credito");
			
			
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
