/*
 * Keeps a random subset of the ObjetoCapturable children, contObjetosVisibles in number, and
 * destroys the rest. It then sends the kept count to its own GameObject.
 */
using UnityEngine;

public class OcultarObjetosCapturables : MonoBehaviour {
	public int contObjetosVisibles;
	public ObjetoCapturable[] todosLosObjetos;
	private bool[] objetosVisibles;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void setTotalObjetosCapturablesVisibles(int _total)
	{
		contObjetosVisibles = _total;
		ocultar ();
	}

	public void ocultar()
	{
		todosLosObjetos =  GetComponentsInChildren<ObjetoCapturable> ();
		int cont = 0;
		objetosVisibles = new bool[todosLosObjetos.Length];
		int indice = 0;
		foreach (ObjetoCapturable obj in todosLosObjetos) {
			objetosVisibles[indice] = false;
			indice++;
		}
		// Clamped so the sampling loop below can finish.
		if (contObjetosVisibles > todosLosObjetos.Length) {
			contObjetosVisibles = todosLosObjetos.Length;
		}
		// Redraws until enough distinct indices are marked; 10 objects with 3 to keep draws until
		// 3 different slots are true.
		while(cont < contObjetosVisibles){
			int n = Random.Range(0, todosLosObjetos.Length);
			if(!objetosVisibles[n]){
				objetosVisibles[n] = true;
				cont++;
			}
		}
		indice = 0;

		foreach (ObjetoCapturable obj in todosLosObjetos) {
			if(!objetosVisibles[indice]){
				Destroy(obj.gameObject);
			}
			indice++;
		}
		// Sends the kept count, for example to setTotalObjetos on
		// MecanicaVerificaTodosLosObjetosCapturados.
		SendMessage ("setTotalObjetos", contObjetosVisibles);
	}
}
