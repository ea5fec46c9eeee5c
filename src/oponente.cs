/*
 * Traffic car that moves at the player's speed minus its own random speed and, on its first front
 * or rear contact, plays a sound, applies damage and counts a hit, after which Update has it
 * destroyed two seconds later.
 */
using UnityEngine;

public class oponente : MonoBehaviour {

	public AudioClip[] sonidos;
	public int dano;
	public float velocidadOponente;
	int miCarril;
	GameObject tmp;
	bool golpeDelantero;
	bool activo;
	float tiemoParaMorir;
	
	// Use this for initialization
	void Start () {
		velocidadOponente=Random.Range(Nivel.velocidadMinimaOponeneteEstatica,Nivel.velocidadMaximaOponeneteEstatica);
		

		miCarril=0;
		dano=13;
		

		golpeDelantero=false;
		activo=true;
		tiemoParaMorir=2;
		miCarril=0;
		// Keeps the highest i with z at or below carril[i]; with carril running 3.5, 1.45, -1.45,
		// -3.5, z = 0 gives lane 1 and z = -2 gives lane 2.
		for(int i=1;i<4;i++){
			if(transform.position.z<=variablesGolbales.carril[i]){
				miCarril=i;
			}
		}
	}
	
	
	// Update is called once per frame
	void Update () {
		if(!PerfilJugador.juegoActivo)
			return;
			
		transform.Translate(Vector3.left*(juego.velocidadActual-velocidadOponente)*Time.deltaTime);
		
		if(activo==false){
			Destroy(gameObject,tiemoParaMorir);
		}
	}
	
	void carril(int carrilNuevo)
	{
		miCarril=carrilNuevo;
	}
	void destruir(){
		Destroy(gameObject);
	}

	void animacion (){
		GetComponent<Animation>().Play();
	}
	
	void contactoDelantero(){
		// activo makes only the first contact count; after that Update schedules destruction.
		if(activo==true)
		{
            if (juego.paraChoquesActivo)
                AudioSource.PlayClipAtPoint(sonidos[1], new Vector3(0, 0, 0));
            else
            AudioSource.PlayClipAtPoint(sonidos[0], new Vector3(0, 0, 0));
            juego.danoDeChoque(dano);
			activo=false;
			juego.toquesPartida++;
			juego.tiempoEfectoChoque=juego.tiempo+3;
		}

		golpeDelantero=true;
	}
	void contactoTracero(){
		if(activo==true)
		{
			AudioSource.PlayClipAtPoint(sonidos[1], new Vector3(0,0,0));
			juego.danoDeChoque(1);
			activo=false;
			GetComponent<Rigidbody>().AddForce(0,10,0, ForceMode.Impulse);
			GetComponent<Rigidbody>().AddTorque(Vector3.up*10);
			juego.toquesPartida++;
		}

	}
}
