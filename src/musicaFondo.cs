/*
 * Plays a random clip from cancion on the parent AudioSource and, whenever playback stops, picks
 * another at random, so the same song may repeat.
 */
using UnityEngine;

public class musicaFondo : MonoBehaviour {

    public AudioClip[] cancion;
    AudioSource audio;

	// Use this for initialization
	void Start () {
        audio = GetComponentInParent<AudioSource>();
        cambiarCancion();
	}
	
	// Update is called once per frame
	void Update () {
	    
        if (audio.isPlaying == false)
        {
            cambiarCancion();
        }
	}

    void cambiarCancion()
    {
        int cual = 0;
        cual = Random.Range(0, cancion.Length);
        audio.clip = cancion[cual];
        audio.Play();
    }

}
