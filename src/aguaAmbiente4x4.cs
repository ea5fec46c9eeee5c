using UnityEngine;

public class aguaAmbiente4x4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other){

		if(other.GetComponent<carroV1>()!=null){
				// Any collider carrying carroV1 gets washed, whatever its tag.
				other.GetComponent<carroV1>().lavarCarro();
		}

		}

}
