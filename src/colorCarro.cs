using UnityEngine;
/// <summary>
/// Es el manejador de la carroceria, y todos los accesorios ajustables
/// es un objeto que se ajusta durante el juego
/// </summary>


public class colorCarro : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	//Con el ID deol carro actual, cambia el color de la carroseira
	public void cambiarColorCarro(){
		foreach (Material m in GetComponent<Renderer>().materials)
				{  
					//busca los materiales qeu tengan como nombre carroseria
						if(m.name.Contains("carroseria")){
						// Only materials whose name contains "carroseria" are painted; colorID
						// must be a valid palette index.
						m.SetColor("_Color",coloresQuavoRo.colorPintura[variablesGlobales4x4.jugador.carroActual ().colorID]);
						}
						
				}
		
	}

	//Con el ID indicado, cambia el color de la carroseira
	public void cambiarColorCarroID(int id){
		foreach (Material m in GetComponent<Renderer>().materials)
		{  
			//busca los materiales qeu tengan como nombre carroseria
			if(m.name.Contains("carroseria")){
				m.SetColor("_Color",coloresQuavoRo.colorPintura[id]);
			}
			
		}
		
	}

}
