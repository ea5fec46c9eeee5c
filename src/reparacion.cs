using UnityEngine;

/// <summary>
/// Plays the repair particles while a repair is active.
/// </summary>
public class reparacion : MonoBehaviour {
	public int nivel;
	public bool bloqueado;
	
	public reparacion(){
		nivel = 0;
		bloqueado = true;
	}
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Changes playback only on a state change, the same as humo.
		if(juego.reparacionActivo){
			if(!gameObject.GetComponent<ParticleSystem> ().isPlaying)
				gameObject.GetComponent<ParticleSystem> ().Play();
		}else if(gameObject.GetComponent<ParticleSystem> ().isPlaying){
			gameObject.GetComponent<ParticleSystem> ().Stop();
		}
	}
}
