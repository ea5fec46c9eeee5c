using UnityEngine;

/// <summary>
/// Holds only the id of the text it belongs to, with no behaviour.
/// </summary>
public class textoNodoXML : MonoBehaviour {
	
	
	//id[] que pertenece
	public string id; 
	
	
}
