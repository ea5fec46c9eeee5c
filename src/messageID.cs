using UnityEngine;
using UnityEngine.UI;

public class messageID : MonoBehaviour {
	Text texto;
	// Use this for initialization
	void Start () {
		texto=GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Can be reached before Start, so the Text is fetched lazily.
	/// </summary>
	public void setMessageID(int id){
		if (texto == null) {
			texto=GetComponent<Text>();
		}
		texto.text = (id+1)+"";
	}
}
