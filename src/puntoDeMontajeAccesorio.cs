using UnityEngine;
/// <summary>
/// Administrador de accesorios frontales
/// </summary>
public class puntoDeMontajeAccesorio : MonoBehaviour {
	// Accesorio actual, para eliminar una vez cambiado
	private GameObject accesorioObj; 
	//tiene un codigo de accesorio
	public int id;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	//monta uno, cambiar accessorio por un GameObjet. es el modelo a montar
	public void montarAccesorio(GameObject accesorio){
		// The old accessory is destroyed first so one mount point holds at most one model.
		if(accesorioObj!=null)Destroy (accesorioObj);
		// crea  objeto
		accesorioObj= Instantiate(accesorio);
		//Posiciona el accesorio
		accesorioObj.transform.position=transform.position;
		accesorioObj.transform.rotation=transform.rotation;
		//inicializa a this transform como parent, para eliminarlo
		accesorioObj.transform.parent=transform;

	}
	//demonta el accesorio
	public void desmontarAccesorio(){
		//verifica si tiene una accesorio
		if(accesorioObj!=null)Destroy (accesorioObj);
				
		}

}
