using UnityEngine;
/// <summary>
/// Entran aqui los rines, establece la configuracion de esto, rin rines, rueda neumaticos 
/// </summary>

public class itemRin : item {
	public Sprite rin;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Rim ids start at 31, so subtracting 31 gives the rim index, e.g. id 33 is rim 2.
	/// </summary>
	public override void equipar(){
		//resta 31 al id
		variablesGlobales4x4.jugador.carroActual ().cambiarRin (id-31);
	}
}
