/*
 * Spawns message prefabs under this object and sends them their text; numbered messages also get a
 * running index.
 */
using UnityEngine;

public class messageHandler : MonoBehaviour {

	public GameObject messagePrefab;
	public GameObject messagePrefabText;
	int cont;

	// Use this for initialization
	void Start () {
		cont = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void addMessageSimple(string text){
		GameObject mensaje = Instantiate (messagePrefabText);
		mensaje.transform.parent = this.transform;
		mensaje.BroadcastMessage ("setText",text);
	}

	public void addMessageCont(string text){
		GameObject mensaje = Instantiate (messagePrefab);
		mensaje.transform.parent = this.transform;
		// The counter starts at 0, and messageID shows it plus one, so the first numbered message
		// reads 1.
		mensaje.BroadcastMessage ("setMessageID",cont);
		mensaje.BroadcastMessage ("setText",text);
		cont++;
	}
}
