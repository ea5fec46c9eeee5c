using UnityEngine;

/*****
 * Clase que le dice a cada personaje que expresion usar
 * 
 * */
public class personajeIcono : MonoBehaviour {
	
	public string nombre;
	//primero las expresiones de texto
	public Sprite expresionNormal;
	public Sprite expresionFeliz;
	public Sprite expresionTriste;
	public Sprite expresionMolesto;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public Sprite getIcono(string expresion){
		// Matching is case-sensitive. An unknown or null expression falls back to the normal
		// sprite.
		switch(expresion){
		case "normal": return expresionNormal;
		case "feliz": return expresionFeliz;
		case "triste": return expresionTriste;
		case "molesto": return expresionMolesto;
		default: return expresionNormal;
		}
	}
	
}
