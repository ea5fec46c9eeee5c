using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Every star answers every call but reacts only when the id matches its own, so one broadcast can
/// target a single star.
/// </summary>
public class endGameStar : MonoBehaviour {
	public int id;
	Image image;
	// Use this for initialization
	void Start () {
		image = GetComponent<Image> ();
		hideStar (id);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void showStar(int _id){
		if (id == _id) {
			image.color = new Color(1,1,1,1);
		}
	}
	public void hideStar(int _id){
		if (id == _id) {
			image.color = new Color(1,1,1,0);
		}
	}
}
