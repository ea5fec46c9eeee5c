using UnityEngine;

/// <summary>
/// Failure checker for a level. It forwards obstacle contact as levelFail.
/// </summary>
public class mecanicaVerificaParkingFallido : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void contactoConObstaculo(){
		SendMessageUpwards ("levelFail");
	}


	//metodos  
	
	public void setEnableFalse(){
		// While inactive, its child trigger scripts do not report contacts either.
		gameObject.SetActive(false);
	}
	
	public void setEnableTrue(){
		gameObject.SetActive(true);
	}
}
