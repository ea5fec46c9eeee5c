using UnityEngine;

public class fillItems : MonoBehaviour {

	public int tipo=-1;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Does nothing; tipo is unused.
	/// </summary>
	public void fill(){
	}
}
