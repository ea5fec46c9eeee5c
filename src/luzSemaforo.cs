/*
 * Colors one start light from juego400mts.tiempoParaIniciar, starting gray.
 */
using UnityEngine;
using UnityEngine.UI;

public class luzSemaforo : MonoBehaviour {

	public int id;
    private Image imagen;

	// Use this for initialization
	void Start () {
        imagen = GetComponent<Image>();
        imagen.color = Color.gray;

	}
	
	// Update is called once per frame
	void Update () {
        // With tiempoParaIniciar at 2.5, lights 4 and 3 are yellow and lights 2, 1 and 0 stay
        // gray; light 0 turns red only once the timer goes negative.
        if (id == 4 && juego400mts.tiempoParaIniciar < 4)
			imagen.color = Color.yellow;
		else if(id == 3 && juego400mts.tiempoParaIniciar < 3 )
            imagen.color = Color.yellow;
		else if(id == 2 && juego400mts.tiempoParaIniciar < 2 )
            imagen.color = Color.yellow;
        else if (id == 1 && juego400mts.tiempoParaIniciar < 1)
            imagen.color = Color.green;
        else if (id == 0 && juego400mts.tiempoParaIniciar < 0)
            imagen.color = Color.red;
	}
}
