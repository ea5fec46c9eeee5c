using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using UnityEngine.UI;

// Texto LISTA ----------------------
[XmlRoot("lista_texto")]
public class listaTextoXML {
	
	[XmlArray("textos"), XmlArrayItem("texto")]
	public List<TextoXML> textos = new List<TextoXML>();
	
	[XmlArray("opciones"), XmlArrayItem("opcion")]
	public List<opcionXML> opcion = new List<opcionXML>();
	
	
	// **************************
	// Funcion que parsea el xml para cargar los objetos como arreglos tipados.
	// http://wiki.unity3d.com/index.php?title=Saving_and_Loading_Data:_XmlSerializer
	//http://forum.unity3d.com/threads/xml-serialization.362927/ 
	public static listaTextoXML Load(string path)
	{
		// The root element must be lista_texto. A missing file or malformed XML throws instead of
		// returning.
		XmlSerializer serializer = new XmlSerializer(typeof(listaTextoXML));
		using(var stream = new FileStream(path, FileMode.Open))

		{
			XmlReaderSettings settings = new XmlReaderSettings();
			// DTDs are ignored and there is no resolver, so external entities are never fetched.
			settings.DtdProcessing = DtdProcessing.Ignore;
			settings.XmlResolver = null;
			using(XmlReader reader = XmlReader.Create(stream, settings))
			{
				return serializer.Deserialize(reader) as listaTextoXML;
			}
		}
		
	}
	
}

/// <summary>
/// modelo para crear los textos
/// </summary>
public class TextoXML
{
	[XmlAttribute("id")]
	public string id;
    [XmlAttribute("personaje")]
    public string personaje;
	[XmlAttribute("expresion")]
	public string expresion;
	/// <summary>
	/// Without an attribute mapping this is read from a child element named dialogo.
	/// </summary>
	public string dialogo;
}

/// <summary>
/// Modelo para crear la lista de opciones
/// </summary>
public class opcionXML
{
	[XmlAttribute("nodo")]
	public string nodo;
	[XmlAttribute("accion")]
	public string accion;
	public string textoOpcion;
};
//*********************
/// Fin del TEXTO



/******************
 * 
 * Clase para cargar los personajes y sus imagenes
 * 
 * */
/// <summary>
/// clase que ayuda al parseo del xml
/// </summary>
public class personaje
{ 
	[XmlAttribute("nombre")]
	public string nombre;
	
	[XmlAttribute("imagen_expresion")]
	public string[] imagen_normal;
}
/*******************/


//BLOQUES COMPLEJOS
public class nodoXML
{
	[XmlAttribute("id")]
	public string id;

	//ESTAS SON LAS LISTAS DE TEXTOS Y OPCIONES
	public List<TextoXML> textos = new List<TextoXML>();
	
	public List<opcionXML> opciones = new List<opcionXML>(); 
	 
	 
	//Construyeme la lista de textos y opciones
	public nodoXML()
	{
		// Replaces the field-initialised lists with small-capacity ones, and both start empty.
		textos = new List<TextoXML>(2);
		opciones = new List<opcionXML>(1);
	}
	//agregar un texto
	public void addTexto(TextoXML text){
		textos.Add(text);  
	}
	//AGREGAR OPCION
	public void addOpcion(opcionXML opcion){
		opciones.Add(opcion);
	}
	//obtener opcion
	public opcionXML getOpcion(int index){
		return null;
	}
}


/*************
 * 
 * Clase controladoraDelPersonaje, la imagen
 * 
 ****************/
public class controladorImagenPersonaje : MonoBehaviour {
	/// <summary>
	/// Sets the Image sprite from the personajeIcono whose nombre matches. With no match the sprite
	/// is unchanged, and with several matches the last one wins.
	/// </summary>
	public  personajeIcono[] personajes; 
	private Image imagen;
	
	// Use this for initialization
	void Start () {
		imagen = GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	///cargar personaje o el mensaje
	public void cargarPersonaje(string nombre, string expresion){
			foreach(personajeIcono per in personajes){
				if(per.nombre.Equals(nombre)){
					imagen.sprite = per.getIcono(expresion);
				}
			}
	}
	
}
