using UnityEngine;

public abstract class item : MonoBehaviour {
	private string nombre;
	private string descripcion;
	// costo del item
	public int costo;


	
	public int id;

	public int classId;

	// si es espejo incluir el objeto espejo
	public item espejo;
	//icono del objeto
	public Sprite icono;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	// constructor basico
	public item(){
				this.costo=0;
				this.id=-1;
	}


	public item(int id,int costo){
		this.costo=costo;
		this.id=id;
	}
	
	public abstract void equipar ();
	
	public bool tieneEspejo(){
		return espejo!=null;
	}

		
	


}
