using UnityEngine;

/// <summary>
/// Collectible star, shown and hidden by toggling its whole GameObject. id is meant to be unique
/// per star.
/// </summary>
public class estrella3D : MonoBehaviour {
	public int id; //unico id para cada estrella
	public Material[] material;
	private MeshRenderer meshRender;


	// Use this for initialization
	void Start () {
		meshRender = GetComponent<MeshRenderer>();
	}

	// Update is called once per frame
	void Update () {
	}
	public void setEnableFalse(){
		gameObject.SetActive(false);
		
	}
	
	public void setEnableTrue(){
		gameObject.SetActive(true);
	}
}
