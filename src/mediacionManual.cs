using UnityEngine;

/// <summary>
/// Only holds references to the two ad handlers.
/// </summary>
public class mediacionManual : MonoBehaviour {
	public admobHandler admob;
	public chartbootsHandler charboots;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
