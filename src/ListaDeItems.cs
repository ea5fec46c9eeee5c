using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// Genera una lista con todos los Items, esta hace parte de la tienda
/// </summary>
public class ListaDeItems : MonoBehaviour {

	//lista de todos los items
	public static List<item> items = new List<item>();
	//parametro para obtener los Ids automaticamente
	public bool idsAutomaticos;



	//listado de colores configurables
	public itemColor[] colores;
	//listado de ruedas, rin y neumatico configurable
	public itemRin[] rines; 

	//listado de difentes accesorios
	public ItemAccesorio[] accesorios;
	//cantidades de elementos resgistrados en la lsita
	public static int cantidadColores =0;
	/// <summary>
	/// The cantidad rines.
	/// </summary>
	public static int cantidadRines =0;


	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Rebuilds the shared static list in order colours, rims, accessories, so with automatic ids
	/// the id ranges follow that order.
	/// </summary>
	public void cargarListaItem(){

		// Clearing first keeps a second call from adding duplicates to the static list.
		items.Clear ();

		//carga colores
		for (int i=0; i<colores.Length; i++) {
			if (idsAutomaticos) {
				//recalcula los id automaticamente
				colores [i].id = i;

			}
				 
			// Colours beyond the palette length keep the colour set on the item, so a longer
			// colour list never indexes past the palette.
			if (i < coloresQuavoRo.colorPintura.Length) {
					//modifica la lista de item en el colores con el valor correspondiente del ColoresQuavoRo
					colores [i].color =  coloresQuavoRo.colorPintura [i];
					} 
				items.Add (colores [i]);

			

		}
		cantidadColores = colores.Length;

		//carga rines
		for (int i=0; i<rines.Length; i++) {
			if (idsAutomaticos) {
				//recalcula el id automaticamente
				rines [i].id = i + colores.Length;
			}
			items.Add (rines [i]);

		}
		cantidadRines = rines.Length;

		//carga accesorios
		for (int i=0; i<accesorios.Length; i++) {
			if (idsAutomaticos) {
				//recalcula el id automaticamente
				accesorios [i].id = i + colores.Length + rines.Length ;
			}
			items.Add (accesorios [i]);
		}


	}

	public List<item> getItems(){
			return items;
	
		}

		/// <summary>
		/// Linear search over the static list; returns the first match for duplicate ids and null
		/// when none matches or the list was never loaded.
		/// </summary>
		public static item getItem(int id){
		foreach (item i in items) {

			if(id==i.id)return i;
					
		}
		return null;
	}

	public item[] getColores(){
		return colores;
	}
	public item[] getRines(){
		return rines;
	}
	public item[] getAccesorios(){
		return accesorios;
	}


}
