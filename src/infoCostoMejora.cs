using UnityEngine;

/// <summary>
/// Holds no fields and no logic beyond empty callbacks.
/// </summary>
public class infoCostoMejora : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
