using UnityEngine;

public class ItemAccesorio : item {
	public GameObject item;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		}
	
	/// <summary>
	/// Passes the item's own id; the car decides which mount slot it belongs to.
	/// </summary>
	public override void equipar(){
		variablesGlobales4x4.jugador.carroActual ().cambiarAccesorio (id);
	}
}
