using UnityEngine;

/// <summary>
/// Empty component, so attaching it adds no behaviour.
/// </summary>
public class gameRacing4x4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}




}
