/*
 * Each next call moves the panel up by scrollSize and sets x and z to zero, but only while the new
 * y would stay below the panel's own height.
 */
using UnityEngine;
using UnityEngine.UI;


public class TalkBox : MonoBehaviour {

    public RectTransform panel;
    public float scrollSize = 300;

	void Start () {

        Debug.Log(panel.localPosition.y);
    }
	
	void Update () {
	
	}

    public void next()
    {
        if (panel.localPosition.y + scrollSize < panel.rect.height)
        {

            Debug.Log(panel.localPosition.y + "+" + scrollSize + "=");
            panel.localPosition = new Vector3(0, panel.localPosition.y + scrollSize);
        }
    }


}
