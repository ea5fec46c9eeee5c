/*
 * Cycles the children of this transform like a looping list. Each fixed step moves the first child
 * to the end, and change(1) moves the child at index panels.Count - 1 to the front.
 */
using UnityEngine;
using System.Collections.Generic;

public class infiniteScrollControl : MonoBehaviour {
	public List<GameObject> panels;
	private int time;
	private GameObject firstObject;

	// Use this for initialization
	void Start () {
		// fixedDeltaTime is global, so this one-second step applies to physics across the whole
		// scene.
		Time.fixedDeltaTime = 1.0f;
		firstObject = panels[0];
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void FixedUpdate(){
		change(-1);	
		Debug.Log(firstObject.GetComponent<RectTransform>().position.y);
	}

	void change(int direction){
		GameObject panel=null;
		switch(direction){
		case 1:
			Debug.Log("UPPING");
			panel = transform.GetChild(panels.Count-1).gameObject;
			panel.transform.SetAsFirstSibling();
			break;
		case -1:
			Debug.Log("DOWNING");
			panel = transform.GetChild(0).gameObject;
			panel.transform.SetAsLastSibling();
			break;
		default:
			
			break;
			
		}
		
	}
}
