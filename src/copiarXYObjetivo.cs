/*
 * Makes this object follow a target's x and z while keeping its own height, finding the target by
 * tag when asked.
 */
using UnityEngine;

public class copiarXYObjetivo : MonoBehaviour {


	public Transform owner;
	public bool buscarTagAutomatico;
	public string tagAutomatico = "Player";
	// Use this for initialization
	void Start () {
		if(buscarTagAutomatico){
			buscar();
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(owner != null){
			transform.position = new Vector3(owner.position.x, transform.position.y,owner.position.z);
		}else if(buscarTagAutomatico){
			buscar();
		}
	}
	private void buscar(){
		GameObject objeto = GameObject.FindWithTag(tagAutomatico);
		if(objeto != null){
				owner = objeto.GetComponent<Transform>();
		}else{
			Debug.Log("No encuentro el nada con el tag: " + tagAutomatico);
		}
	}
	
	
}
