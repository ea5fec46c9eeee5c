/*
 * Shop button for one item id that tints and sets its own icon, shows a lock overlay while the
 * item is not owned, and on click opens the purchase menu for unowned items and equips the item.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class buttonItem : MonoBehaviour {

	public GameObject PopUpCompra;
    public Image ImagenIconoPopUp;
	/// <summary>
	/// Static, so one purchase menu is shared by every buttonItem; this class never assigns it.
	/// </summary>
	public static menu botonComprar;
	public Text itemName;
	public int id;
	Image imagen;
	public Image bloqueado;
	


	public void click(){
		variablesGlobales4x4 vgTemp = new variablesGlobales4x4();
		if (variablesGlobales4x4.jugador.tieneMejora (id)) {
			botonComprar.hideMenu();
		} else {
			botonComprar.showMenu ();

            this.ImagenIconoPopUp.sprite = this.imagen.sprite;
            this.ImagenIconoPopUp.color = this.imagen.color;

            variablesGlobales4x4.idItemCompra = vgTemp.getItem(id);
			variablesGlobales4x4.costo=variablesGlobales4x4.idItemCompra.costo;
			// Adds the unowned item as a temporary upgrade so it can be previewed before buying.
			variablesGlobales4x4.jugador.aniadirMejoraTemporal(id);
		}

		// Runs for owned and unowned items alike.
		vgTemp.getItem (id).equipar ();
	}
	// Use this for initialization
	void Start () {
		imagen = this.GetComponent<Image>();
		if (id < variablesGlobales4x4.totalColores) {
			imagen.color = coloresQuavoRo.colorPintura [id];
		}

		variablesGlobales4x4 vgTemp = new variablesGlobales4x4 ();
		imagen.sprite = vgTemp.getItem (id).icono;

		actualizarBloqueo ();
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void actualizarBloqueo(){
		if (!variablesGlobales4x4.jugador.tieneMejora (id))
        {
			// Alpha 1 shows the lock image over items the player lacks, and alpha 0 hides it.
			bloqueado.color=new Color(bloqueado.color.r,bloqueado.color.g,bloqueado.color.b,1);
		}
		else
        {
			bloqueado.color=new Color(bloqueado.color.r,bloqueado.color.g,bloqueado.color.b,0);
		}
		this.itemName.text = string.Empty +idioma.textNombreItem[id];
	}



}
