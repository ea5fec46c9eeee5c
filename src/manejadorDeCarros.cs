/*
 * Spawns cars from the prefab array listaCarro at this object's transform and keeps them in the
 * shared variablesGlobales4x4 fields. The player's car uses the prefab indexed by
 * jugador.modeloCarro, and each opponent uses a random prefab in carroOponente[id]. On each new
 * car, the components for the other role are switched off. proximoCarro and regresarCarro move
 * modeloCarro one step within the array's bounds and spawn the new model in place of the old one.
 */
using UnityEngine;
using UnityStandardAssets.Vehicles.Car;

public class manejadorDeCarros : MonoBehaviour {

	/// <summary>
	/// When set, Start spawns the player's car at once.
	/// </summary>
	public bool automatico;

	/// <summary>
	/// Each prefab needs the components fetched below (CarAIControl, mecanicaOponenteCarrera,
	/// CarUserControl, AutoOwner, jugador, carroV1). A missing one makes the unchecked GetComponent
	/// result null and throws.
	/// </summary>
	public GameObject[] 		listaCarro;

	// Use this for initialization
	void Start () {
		if(automatico)
		crearCarro();
	}

	// Update is called once per frame
	void Update () {

	}

	public void crearCarro()
	{
		crearCarroEnPosicion(transform);
		  
	}
	public void crearCarroAI(int id)
	{
			crearCarroIAEnPosicion(transform,id);

	}

	/// <summary>
	/// carroOponente must be longer than id. Rotation comes from this object, not from pos.
	/// </summary>
	public void crearCarroIAEnPosicion(Transform pos,int id)
	{   
        Vector3 posActual = pos.position;
        // Spreads opponents along world x: id 0 sits 3 units away and id 1 sits 6, so none lands
        // on the spawn point itself.
        posActual.x += (id+1)*3; 
		// Replaces any opponent already in this slot.
		if (variablesGlobales4x4.carroOponente[id]!=null)
			Destroy(variablesGlobales4x4.carroOponente[id].gameObject);
		variablesGlobales4x4.carroOponente[id] = Instantiate(listaCarro[Random.Range(0,listaCarro.Length)], posActual, transform.rotation);	
		CarUserControl script = variablesGlobales4x4.carroOponente[id].GetComponent<CarUserControl>();
		// Turns off player input and marks the car as not the main one so that the AI drives it.
		script.enabled=false;
			AutoOwner ao = variablesGlobales4x4.carroOponente[id].GetComponent<AutoOwner>();
		ao.enabled=false;

			jugador j = variablesGlobales4x4.carroOponente[id].GetComponent<jugador>();
			j.principal=false;
			carroV1 car = variablesGlobales4x4.carroOponente[id].GetComponent<carroV1>();
			// Gives the opponent random color and rims without touching the player's profile.
			car.cargaRandom();

			variablesGlobales4x4.carroOponente[id].tag="Enemigo";
	          
		
	}


	public void crearCarroEnPosicion(Transform pos)
	{
	         
		// modeloCarro must be a valid index into listaCarro. Any car already in
		// variablesGlobales4x4.carro is not destroyed here.
		variablesGlobales4x4.carro = Instantiate(listaCarro[variablesGlobales4x4.jugador.modeloCarro], pos.position, transform.rotation);	
		// Turns off the AI driving components so the player controls this car.
		CarAIControl script = variablesGlobales4x4.carro.GetComponent<CarAIControl>();
		script.enabled=false;
		mecanicaOponenteCarrera mos = variablesGlobales4x4.carro.GetComponent<mecanicaOponenteCarrera>();
		mos.enabled=false;
          variablesGlobales4x4.carro.tag="Player";

	}

	public void proximoCarro()
	{   if (variablesGlobales4x4.jugador.modeloCarro<listaCarro.Length-1)
		{   
            if (variablesGlobales4x4.carro != null)
                Destroy(variablesGlobales4x4.carro.gameObject);
            variablesGlobales4x4.jugador.modeloCarro++;

            variablesGlobales4x4.carro = Instantiate(listaCarro[variablesGlobales4x4.jugador.modeloCarro], transform.position, transform.rotation);

		}
	}

	public void regresarCarro()
	{   if (variablesGlobales4x4.jugador.modeloCarro>0)
		{   
            if (variablesGlobales4x4.carro != null)
                Destroy(variablesGlobales4x4.carro.gameObject);
            variablesGlobales4x4.jugador.modeloCarro--;

            variablesGlobales4x4.carro = Instantiate(listaCarro[variablesGlobales4x4.jugador.modeloCarro], transform.position, transform.rotation);

		}
	}
}
