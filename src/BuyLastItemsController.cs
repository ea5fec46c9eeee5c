/*
 * Lists the upgrades still unpaid on the player's current car and settles them in one step.
 * mostrarListaSinComprar rebuilds the rows under content, one BuyLastItem per pending id, stores
 * those ids and shows the menu; comprarMejoras then buys the stored list or strips it from the
 * car, and refreshes the lock overlay on each buttonItem under contenedorBotones.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuyLastItemsController : MonoBehaviour {
    public GameObject itemPrefab;
    public GameObject content;
    public GameObject contenedorBotones;
    /// <summary>
    /// Filled only by mostrarListaSinComprar, so comprarMejoras must run after it has stored a
    /// list.
    /// </summary>
    private List<int> listaSinComprar;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void clear()
    {
        foreach (BuyLastItem b in this.content.GetComponentsInChildren<BuyLastItem>())
        {
            Destroy(b.gameObject);
        }
    }

    public void add(Sprite icon, string name, int cost, Color color)
    {
        BuyLastItem b = Instantiate(itemPrefab).GetComponent<BuyLastItem>();
        b.initialize(icon, name, cost, color);
        // Passing false keeps the prefab's local layout instead of its world position under the
        // new parent.
        b.transform.SetParent(this.content.transform, false);
    }

    /// <summary>
    /// Clears old rows first; if the car has no pending upgrades it adds none and leaves the menu
    /// hidden.
    /// </summary>
    public void mostrarListaSinComprar()
    {

        foreach (BuyLastItem b in this.content.GetComponentsInChildren<BuyLastItem>())
        {
            Destroy(b.gameObject);
        }
       

        if (variablesGlobales4x4.jugador.carroActual().tieneMejorasPorComprar())
        {
            listaSinComprar = variablesGlobales4x4.jugador.carroActual().obtenerMejorasPorComprar();

            foreach(int id in listaSinComprar)
            {
                item i = ListaDeItems.getItem(id);

                Color c = Color.white;
                // Ids below totalColores are paints and get their paint colour; for example id 3
                // with ten colours is tinted colorPintura[3], while other ids stay white.
                if (id < variablesGlobales4x4.totalColores)
                {
                    c = coloresQuavoRo.colorPintura[id];
                }
                Debug.Log(id + "ID!!");
                this.add(i.icono, idioma.textNombreItem[id], i.costo, c);
            }

            this.GetComponent<menu>().showMenu();
        }
    }

    /// <summary>
    /// All or nothing: either every listed upgrade is bought or every unbought one is removed from
    /// the car, and then the item buttons redraw their locks.
    /// </summary>
    public void comprarMejoras()
    {
        if (variablesGlobales4x4.jugador.puedeComprarMejoras(listaSinComprar))
        {
             variablesGlobales4x4.jugador.comprarMejoras(listaSinComprar);
        }
        else
        {
            Debug.Log("NO puede comprar todas las MEJORAS");

            variablesGlobales4x4.jugador.carroActual().retiraMejorasNoCompradas();
        }

        foreach(buttonItem b in contenedorBotones.GetComponentsInChildren<buttonItem>())
        {
            b.actualizarBloqueo();
        }

    }
}
