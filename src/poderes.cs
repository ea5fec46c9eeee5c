/*
 * Spawns pickups at this object's x, 0.5 high, in a random lane of variablesGolbales.carril, while
 * a game is active. Level mode spaces spawns by distance travelled and uses Nivel's probabilities;
 * any other mode spawns one item every five seconds.
 */
using UnityEngine;

public class GenerarPoderes : MonoBehaviour {

	public GameObject reparacion;
	public GameObject parachoques;
	public GameObject nitro;
	public GameObject creditos;

	float tiempoMinimoSpam;
	float tiempoMaximoSpam;
	float tiempo;
	float ultimoCredito;
	float ultimoPoder;
	
		// Use this for initialization
	void Start () {
		ultimoPoder=ultimoCredito=tiempo=0;
	}
	
	// Update is called once per frame
	void Update () {

		
		if(!PerfilJugador.juegoActivo)
			return;
	
		if(variablesGolbales.modoJuego==1)
		{
			generarNivel();
		}
		else generarRamdon();
	}

	public void generarRamdon(){

		tiempo+=Time.deltaTime;
		
		if(tiempo>5){
			// Integer Random.Range excludes the maximum, so cual is 0 to 3: 0 repair, 1 bumper, 3
			// nitro, and 2 falls to the else and spawns credits, each with a one-in-four chance.
			int cual=Random.Range(0,4);
			
			if(cual == 0)//reparacion
			{
				int tmpCarril = Random.Range(0,4);
				Instantiate(reparacion,new Vector3(transform.position.x,0.5f,variablesGolbales.carril[tmpCarril]),Quaternion.identity);
				tiempo=0;
			}
			else if (cual == 1)//parachoques
			{
				int tmpCarril = Random.Range(0,4);
				Instantiate(parachoques,new Vector3(transform.position.x,0.5f,variablesGolbales.carril[tmpCarril]),Quaternion.identity);
				tiempo=0;
			}
			else if (cual == 3)//nitro
			{
				int tmpCarril = Random.Range(0,4);
				Instantiate(nitro,new Vector3(transform.position.x,0.5f,variablesGolbales.carril[tmpCarril]),Quaternion.identity);
				tiempo=0;
			}
			else
			{
				int tmpCarril = Random.Range(0,4);
				Instantiate(creditos,new Vector3(transform.position.x,0.5f,variablesGolbales.carril[tmpCarril]),Quaternion.identity);
				tiempo=0;
			}
			
	
		}
	}

	public void generarNivel(){
		
		// Credits come first: when both distances are due in the same frame, the power-up waits
		// for a later frame.
		if(juego.recorrido > ultimoCredito+Nivel.distanciaGenerarCreditos) 
		{//tiempo de generacion creditos 
			
			int tmpCarril=Random.Range(0,4);
			Instantiate(creditos,new Vector3(transform.position.x,0.5f,variablesGolbales.carril[tmpCarril]),Quaternion.identity);
			ultimoCredito=juego.recorrido;
		}
		else if( juego.recorrido > ultimoPoder+Nivel.distaciaGenerarPoderes) 
		{//tiempo de generación poderes
			// One draw in [0,1] is compared with cumulative thresholds; with
			// probabilidadReparacion 0.3 and probabilidadParachoques 0.3, a draw of 0.2 gives
			// repair, 0.5 a bumper and 0.7 nitro.
			float numero=Random.Range(0f,1f);
			Debug.Log("ramdon "+numero);
			
			if( numero < Nivel.probabilidadReparacion )
			{//reparacion
				int tmpCarril = Random.Range(0,4);
				Instantiate(reparacion,new Vector3(transform.position.x,0.5f,variablesGolbales.carril[tmpCarril]),Quaternion.identity);
				tiempo=0;
			}
			else if(numero < (Nivel.probabilidadReparacion+Nivel.probabilidadParachoques))
			{//parachoques
				int tmpCarril = Random.Range(0,4);
				Instantiate(parachoques,new Vector3(transform.position.x,0.5f,variablesGolbales.carril[tmpCarril]),Quaternion.identity);
				tiempo=0;
			}
			else
			{//nitro
				int tmpCarril = Random.Range(0,4);
				Instantiate(nitro,new Vector3(transform.position.x,0.5f,variablesGolbales.carril[tmpCarril]),Quaternion.identity);
				tiempo=0;
			}

			// Each spacing is measured from the last spawn of that kind, not from a fixed grid.
			ultimoPoder=juego.recorrido;
		}
	}
}

public class activarPoder : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
