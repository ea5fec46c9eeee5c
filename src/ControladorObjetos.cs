using UnityEngine;

public class ControladorObjetos : MonoBehaviour {
	public GameObject finNivel;
	bool meta;
	// Use this for initialization
	void Start () {
		meta = false;
	}
	
	// Update is called once per frame
	void Update () {
		// The meta flag makes the finish line spawn only once, after tiempo passes 5 and
		// restanteEstatico drops below 90.
		if (juego.tiempo > 5 && juego.restanteEstatico < 90 && meta == false) {
			meta = true;
			GameObject miGO = Instantiate(finNivel, gameObject.transform.position, Quaternion.identity);
			// The finish line is turned 90 degrees on z, then moved 5 along its rotated local x.
			miGO.transform.Rotate(0, 0, 90);
			miGO.transform.Translate(5,0,0);
			Debug.Log("Debe salir la meta");
		}
	}
}
