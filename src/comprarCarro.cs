using UnityEngine;

/// <summary>
/// Its only handler, OnMouseDown, performs no action.
/// </summary>
public class comprarCarro : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnMouseDown(){

	}

}
