/*
 * Shows an upgrade level badge: cambiarNivel(0) hides the image by making it transparent, and 1 to
 * 4 swap in the matching sprite and make it opaque.
 */
using UnityEngine;
using UnityEngine.UI;

public class infoNivelMejora : MonoBehaviour {

    public Sprite nivel1;
    public Sprite nivel2;
    public Sprite nivel3;
    public Sprite nivel4;

    private Image imagen;

	// Use this for initialization
	void Start () {
        imagen = GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void cambiarNivel(int nivel)
    {

        switch(nivel)
        {

            // Level 0 keeps the old sprite and only clears alpha; values outside 0 to 4 change
            // nothing.
            case 0:
                imagen.color = new Color(1, 1, 1, 0);
                break;

            case 1:
                imagen.sprite = nivel1;
                imagen.color = new Color(1, 1, 1, 1);
			break;

			case 2:
                imagen.sprite = nivel2;
                imagen.color = new Color(1, 1, 1, 1);
			break;
			
			case 3:
                imagen.sprite = nivel3;
                imagen.color = new Color(1, 1, 1, 1);
			break;
			
			case 4:
                imagen.sprite = nivel4;
                imagen.color = new Color(1, 1, 1, 1);
			break;
        }

    }

}
