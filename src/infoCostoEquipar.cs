using UnityEngine;

public class infoCostoEquipar : MonoBehaviour {

	private TextMesh costoEquipar;


	// Use this for initialization
	void Start () {
		costoEquipar = GetComponent<TextMesh>();
	}
	
	// Update is called once per frame
	void Update () {
		// Shows the pending cost. equipar resets it to 0 on both outcomes.
		costoEquipar.text = ""+variablesGolbales.costoEquipar;
	}


}
