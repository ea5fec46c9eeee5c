/*
 * When salta is true, either contact message knocks this object up and back and destroys it after
 * 3 seconds; a front contact also plays any sound and applies dano once.
 */
using UnityEngine;

public class objetosActivos : MonoBehaviour {

	public bool salta;
	public int dano;
	bool impacto;

	// Use this for initialization
	void Start () {
		// Unset damage defaults to 1.
		if(dano==0)
			dano=1;
	}
	
	// Update is called once per frame
	void Update () {
	}

	void destruir(){
		Destroy(gameObject);
	}

	void contactoDelantero(){

		if(salta)
		{
			GetComponent<Rigidbody>().AddForce(-0.5f,1,0, ForceMode.Impulse);
			Destroy(gameObject, 3);

			if(GetComponent<AudioSource>()!=null)
				GetComponent<AudioSource>().Play();

			if(impacto==true)
				return;

			juego.danoDeChoque(dano);
			impacto=true;
		}

	}
	void contactoTracero(){
		if(salta)
		{
			GetComponent<Rigidbody>().AddForce(-0.5f,1,0, ForceMode.Impulse);
			Destroy(gameObject, 3);
		}
	}


}
