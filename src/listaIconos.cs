using UnityEngine;

public class listaIconos : MonoBehaviour {

	// Use this for initialization
	public Sprite[] iconosGenrales; //lista de iconos  iconosGenrales
	public Sprite[] pinturas;
	public Sprite[] rines; //lista de iconos por ID
	public Sprite[] accesorios; //lista de iconos por ID


	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	// Busca el sprite por el id
	public Sprite getIcono(int id){
		//if on pintura
				//En el archivo listaItems.cs, las pinturas tienen id menor a 31
				if (id<31) {

						return pinturas [0];
				}else if (id < 51) {
						//En el archivo listaItems.cs, los Rines tienen id menor a 51  y mayor igual a 31
						return rines [id - 31];
				}else if (id < 91) {
						//En el archivo listaItems.cs, los accesorios tienen id menor a 91 y mayor igual a 51
						return accesorios [id-51];
				}
				//A partir de 100 son pantallas
				else if (id >99) {
						// Ids 91 to 99 return null; from 100 the icon index is id minus 100.
						return iconosGenrales [id-100];
				}
				return null;
		}

}
