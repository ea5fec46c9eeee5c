using UnityEngine;

public class comprarItem : MonoBehaviour {

    public GameObject buyPopUp;

	// Use this for initialization
	void Start () {
        // The static field keeps whichever instance ran Start last.
        buttonItem.botonComprar = GetComponent<menu>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
