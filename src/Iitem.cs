using UnityEngine;

/// <summary>
/// Interface de elemento configurable del carro
/// </summary>
public class Iitem{

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
