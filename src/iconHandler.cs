/*
 * Shows an icon from the listaIconos on the object named ListaDeIconos, when updateIcon is
 * messaged.
 */
using UnityEngine;
using UnityEngine.UI;
public class iconHandler : MonoBehaviour {

	listaIconos iconos;
	Image icono;
	// Use this for initialization
	void Start () {
		GameObject objetoLista=GameObject.Find ("ListaDeIconos");
		if (objetoLista != null)
			iconos = objetoLista.GetComponent<listaIconos> ();
		else
			Debug.Log ("Falta un objeto llamado |ListaDeIconos|");

		icono = this.GetComponent<Image> ();

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Looks up the Image and list again when they are missing, so a broadcast that arrives before
	/// Start still sets the sprite.
	/// </summary>
	public void updateIcon(int id){
		if (icono == null) {
			icono=this.GetComponent<Image> ();
		}
		if (iconos == null) {
			GameObject objetoLista=GameObject.Find ("ListaDeIconos");
			if (objetoLista != null)
				iconos = objetoLista.GetComponent<listaIconos> ();
		}
		
		if(iconos !=null)
			icono.sprite=iconos.getIcono(id);
	}
}
