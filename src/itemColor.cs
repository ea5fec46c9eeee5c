using UnityEngine;

public class itemColor : item {
	public Color color;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public override void equipar(){
		variablesGlobales4x4.jugador.carroActual ().cambiarColor (id);
	}


}
