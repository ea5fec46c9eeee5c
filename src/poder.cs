/*
 * Pickup that scrolls with the road and, on its first front or rear contact, reports its id to
 * juego.capturaPoder, hides its mesh, plays its particles and sound, and is destroyed two seconds
 * later.
 */
using UnityEngine;

public class poder : MonoBehaviour {
	public int id;
	public float velocidadPoder;
	
	// Use this for initialization
	void Start () {
		velocidadPoder=0;
		capturado=false;
	}
	
	// Update is called once per frame
	void Update () {
		
		if(!PerfilJugador.juegoActivo)
			return;
			
		transform.Translate(Vector3.left*(juego.velocidadActual+velocidadPoder)*Time.deltaTime);
		
	}
	/// <summary>
	/// capturado makes any later contact during those two seconds do nothing.
	/// </summary>
	bool capturado;
	void contactoDelantero(){
		if(capturado==false)
		{
			capturado=true;
			
			juego.capturaPoder(id);
			destruir();
			ParticleSystem particulas=GetComponentInChildren<ParticleSystem>();
			MeshRenderer malla=GetComponentInChildren<MeshRenderer>();
			malla.enabled=false;
			
			if(particulas.isPlaying==false)
				particulas.Play();
				
			GetComponent<AudioSource>().Play();
		}
	}
	
	void contactoTracero(){
		contactoDelantero();
	}
	
	void destruir(){
		Destroy(gameObject,2f);
	}
}
