using UnityEngine;

/// <summary>
/// Removes editor-only helpers as soon as play starts, unless destruirObjeto is cleared.
/// </summary>
public class ocultarEnGamePlay : MonoBehaviour {

    public bool destruirObjeto = true;

	// Use this for initialization
	void Start () {
        if(destruirObjeto)
	            Destroy(gameObject);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
