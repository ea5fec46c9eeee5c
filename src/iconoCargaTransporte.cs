/*
 * Shows the icon for one of three transport slots: id 0, 1 or 2 picks transporte1, 2 or 3 as the
 * index into iconos, refreshed each frame; other ids leave the sprite unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class iconoCargaTransporte : MonoBehaviour {

    private Image imagen;

	public int id;
	public Sprite[] iconos;

	// Use this for initialization
	void Start () {
		imagen = GetComponent<Image>();
		actualizarIcono();
	}
	
	// Update is called once per frame
	void Update () {
		actualizarIcono();
	}

	public void actualizarIcono(){
		
		if(id==0)
			imagen.sprite = iconos[PerfilJugador.transporte1];
		else if(id==1)
			imagen.sprite = iconos[PerfilJugador.transporte2];
		else if(id==2)
			imagen.sprite = iconos[PerfilJugador.transporte3];
	}

}
