using UnityEngine;

/// <summary>
/// Object placed at the edge of the track.
/// </summary>
public class fondonegro : MonoBehaviour {
	public bool findDeJuego;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	private void contactoDelantero(){
		// When findDeJuego is set, a front contact deals damage so large it ends the game.
		if(findDeJuego){
			juego.danoDeChoque (10000000);
		}
	}
	private void contactoTracero(){

	}
	private void destruir(){
	
	}
}
