/*
 * Shows the betting panel until juego400mts.ApuestaAceptada turns true, then hides it and blocks
 * its input; it reappears if the flag clears.
 */
using UnityEngine;

public class menuApuesta : MonoBehaviour {

    private CanvasGroup cg;

	// Use this for initialization
	void Start () {
        cg = GetComponent<CanvasGroup>();
	}
	
	// Update is called once per frame
	void Update () {
        if (juego400mts.ApuestaAceptada == false)
        {
            cg.alpha = 1;
            cg.interactable = true;
            cg.blocksRaycasts = true;
        }
        else
        {
            cg.alpha = 0;
            cg.interactable = false;
            cg.blocksRaycasts = false;
        }

	}

    
}
