/*
 * Maps an arcade zone name to a level ID stored in Nivel.nivelID, then loads the scene with the
 * same name; atras returns to the car menu.
 */
using UnityEngine;

public class mzonaarcade : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void IniciarJuego(string zona){
		if( zona.Equals("autopista")){
			Nivel.nivelID = 81;
		} else if( zona.Equals("rural") ){
			Nivel.nivelID = 82;
		} else if( zona.Equals("ciudad") ){
			Nivel.nivelID = 83;
		} else if( zona.Equals("montana") ){
			Nivel.nivelID = 84;
		} else if( zona.Equals("desierto") ){
			Nivel.nivelID = 85;
		} else if( zona.Equals("montana_nevada") ){
			Nivel.nivelID = 86;
		}
		// A name that matches no branch still loads its scene, leaving nivelID unchanged.
		Application.LoadLevel( zona );
	}
	public void atras(){
		Application.LoadLevel("menuCarro");
	}
	
}
