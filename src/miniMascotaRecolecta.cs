using UnityEngine;

public class miniMascotaRecolecta : MonoBehaviour {
	//variable que almacena la posicion del carro
	public Transform jugador;
	//variable que almacena la posicion de la moneda mas cercana
	Transform monedaObjetivo;

	// Variable que guarda el componente NavMesh para manipular desde el script
	
	UnityEngine.AI.NavMeshAgent agent;

	//variable que almacena el componente animator de la miniMascota
	Animator anim;
	//variable que almacena la miniMascota equipada
	int miniEquipado;

	//variable que almacena si buscó una moneda o no
	bool buscoMoneda;
	float tiempoBusqueda;
	Transform posAnterior;
	public GameObject[] miniMascotas;
	GameObject miniActual;
	bool esVistaPrevia;
	bool sinMascota;
	// Use this for initialization
	void Start () {
		buscoMoneda = false;
		tiempoBusqueda = 0;
		agent = GetComponent<UnityEngine.AI.NavMeshAgent>();
		agent.ActivateCurrentOffMeshLink (true);
		// This stores a reference to this transform, not a copy, so it always reads the current
		// position.
		posAnterior = transform;
	}
	
	// Update is called once per frame
	void Update () {
		// This is re-enabled every frame, so the pet resumes following even if something disabled
		// the agent.
		agent.enabled = true;
		
		// jugador must be assigned in the inspector, or this throws every frame.
		agent.destination = jugador.position;
		
		// The pet halts three units short of the car.
		agent.stoppingDistance = 3;
		
	}
	
	public void BorrarCambios(){
		
	}
	
	void OnTriggerEnter(Collider other){
		
	}
	
	void OnTriggerStay(Collider other){

		
	}
	
	void encontroUnaMoneda(Collider other){

	}
	
}
