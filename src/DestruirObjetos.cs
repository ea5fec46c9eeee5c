using UnityEngine;

/// <summary>
/// Invisible trigger that sends "destruir" to every object leaving it.
/// </summary>
public class DestruirObjetos : MonoBehaviour {
	// Use this for initialization
	void Start () {
		MeshRenderer meshRenderer;
		meshRenderer = GetComponent<MeshRenderer>();
		// The mesh is only there for placement in the editor and is hidden once the game runs.
		meshRenderer.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerExit(Collider otro) {
		// SendMessage by default requires a receiver, so anything that leaves this trigger must
		// have a destruir method.
		otro.SendMessage("destruir");
	}
}
