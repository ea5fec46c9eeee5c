using UnityEngine;

public class humo : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Starts or stops the smoke only on a state change, so Play is not restarted every frame.
		if(juego.humoActivo){
			if(!gameObject.GetComponent<ParticleSystem> ().isPlaying)
				gameObject.GetComponent<ParticleSystem> ().Play();
		}else if(gameObject.GetComponent<ParticleSystem> ().isPlaying){
			gameObject.GetComponent<ParticleSystem> ().Stop();
		}
	}
}
