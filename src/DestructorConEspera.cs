using UnityEngine;

public class DestructorConEspera : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void destruir()
	{
		Destroy (this.gameObject);
	}

	public void destruir_con_espera(float espera)
	{
		MeshRenderer[] m = transform.GetComponentsInChildren<MeshRenderer>();
		foreach (MeshRenderer mr in m) {
			// Hiding renderers makes the object vanish now while it lives on for espera seconds.
			mr.enabled = false;
		}
		Destroy (this.gameObject, espera);
	}
}
