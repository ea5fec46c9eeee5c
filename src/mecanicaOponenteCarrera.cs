/*
 * Tunes an AI opponent car. Start caches its CarController and CarAIControl, sets a random
 * acceleration and brake sensitivity, and gives it a translated name followed by a number from 1
 * to 9. The difficulty methods then rescale the sensitivity and top speed and rename the car.
 */
using UnityEngine;
using UnityStandardAssets.Vehicles.Car;

public class mecanicaOponenteCarrera : MonoBehaviour {

	CarAIControl carAIcontrol;
	CarController controlador;
	carroV1 carro;
	public int vueltas;
	
	private string nombre;


	// Use this for initialization
	void Start () {

		controlador = GetComponent<CarController>();
		carAIcontrol = GetComponent<CarAIControl> ();
		carAIcontrol.setAcelerationAndBrakeSensitivity(Random.Range(0.7f, 1.0f),Random.Range(0.7f, 1.0f));
		carAIcontrol.cuidadoConLaVelocidad (0.5f);
		
		nombre = idiomaV2.textoTraducido("nombre1")+Random.Range(1, 10);
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	public string getNombre(){
		return nombre;
	}
	
	/// <summary>
	/// These presets use components cached in Start, so they must run after it. Easy, normal and
	/// hard cap top speed at 70, 80 and 90 percent of MaxSpeed, with sensitivity bands of 0.1-0.3,
	/// 0.3-0.7 and 0.7-1.0.
	/// </summary>
	public void oponeneteFacil(){
		carAIcontrol.setAcelerationAndBrakeSensitivity(Random.Range(0.1f,0.3f),Random.Range(0.1f, 0.3f));
		controlador.setTopSpeed(controlador.MaxSpeed*0.7f);
		nombre = idiomaV2.textoTraducido("nombre3")+Random.Range(1, 10);
	}
	
	public void oponeneteNormal(){
		carAIcontrol.setAcelerationAndBrakeSensitivity(Random.Range(0.3f,0.7f),Random.Range(0.3f, 0.7f));
		controlador.setTopSpeed(controlador.MaxSpeed*0.8f);
		nombre = idiomaV2.textoTraducido("nombre1")+Random.Range(1, 10);
	}
	
	public void oponeneteDificil(){
		carAIcontrol.setAcelerationAndBrakeSensitivity(Random.Range(0.7f, 1.0f),Random.Range(0.7f, 1.0f));
		controlador.setTopSpeed(controlador.MaxSpeed*0.9f);
		nombre = idiomaV2.textoTraducido("nombre2")+Random.Range(1, 10);
	}

	public void setProximoObjetivo(Transform _transform){
		
		// If Start has not yet cached the AI component, the new target is ignored.
		if( carAIcontrol != null){
			carAIcontrol.SetTarget(_transform);
		}
	}
}
