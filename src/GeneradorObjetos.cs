/*
 * Spawns copies of objeto at this transform, offset on z by a random amount within ±libertad, as
 * juego.recorrido grows. In random mode a copy appears whenever recorrido passes proximoObjeto,
 * which then moves ahead by a random distance between recorridoMinimo and recorridoMaximo. In
 * continuous mode the same spacing applies only inside windows that start at each tiempoFijo
 * entry, in array order, and last duracionGenerarContinuo.
 */
using UnityEngine;

public class GeneradorObjetos : MonoBehaviour {
	
	public float recorridoMinimo,recorridoMaximo, libertad;
	public bool generarRandom,continuo;
	public float []tiempoFijo;
	private int tiempoFijoActual = 0;
	public float itervaloContinuo,duracionGenerarContinuo;
	public GameObject objeto;
	
	private float proximoObjeto = 0;
	// Use this for initialization
	void Start () {
		proximoObjeto = Random.Range(recorridoMinimo,recorridoMaximo);
		tiempoFijoActual=0;
		proximoObjeto = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
		if(generarRandom){
			if(juego.recorrido > proximoObjeto){
				generarObjeto();
				proximoObjeto = juego.recorrido + Random.Range(recorridoMinimo,recorridoMaximo);
			}
		}else if(continuo && tiempoFijoActual < tiempoFijo.Length){
			
			if(juego.recorrido > tiempoFijo[tiempoFijoActual]){
				if(juego.recorrido <  tiempoFijo[tiempoFijoActual] + duracionGenerarContinuo){
					if(juego.recorrido > proximoObjeto){
						generarObjeto();
						proximoObjeto = juego.recorrido + Random.Range(recorridoMinimo,recorridoMaximo);
					}
				}else if(juego.recorrido> tiempoFijo[tiempoFijoActual] + duracionGenerarContinuo){
					// After a window ends, the next tiempoFijo entry is used. Once past the last
					// entry, nothing more spawns.
					tiempoFijoActual++;
				}
				
			}

		}
	}

	void generarObjeto(){
		// The z offset is drawn within ±libertad.
		float posicionLibre = Random.Range (-libertad, libertad);
		Instantiate( objeto , new Vector3 (this.transform.position.x,this.transform.position.y,this.transform.position.z+posicionLibre),Quaternion.identity);

	}
}
