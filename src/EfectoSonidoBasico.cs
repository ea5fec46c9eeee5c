using UnityEngine;

public class EfectoSonidoBasico : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Requires an AudioSource on the same GameObject, or the call fails.
	/// </summary>
	public void reproducir_sonido ()
	{
		this.GetComponent<AudioSource> ().Play ();
	 
	}
}
