using UnityEngine;

/// <summary>
/// The id and color fields are never read in this class.
/// </summary>
public class carroBase : MonoBehaviour {
	private int id;
	private int color;

	public carroBase(){

	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
