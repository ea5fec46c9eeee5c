using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Only holds two sprites for other scripts to read; it has no behaviour of its own.
/// </summary>
public class button2Sprites : MonoBehaviour {
    
	public Sprite sprite1;
    public Sprite sprite2;
    // Use this for initialization
    void Start () {
	    
        
	}
	
	// Update is called once per frame
	void Update () {
       

	}
}
