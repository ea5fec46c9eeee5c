using System;
using System.IO;
using System.Collections.Generic;

/// <summary>
/// Translator of the 4x4 game. The key is the Spanish text; idiomaV2.csv, beside the game, holds one
/// line per key and one column per language, headed by the names idioma.idiomaActual takes. A key or
/// language the file lacks returns the key.
/// </summary>
public class idiomaV2 {

	//el idioma es uno solo: lo cambian idioma.cambiarIdioma y buttonSetLenguage
	public static string idiomaActual {
		get { return idioma.idiomaActual; }
		set { idioma.idiomaActual = value; }
	}

	private static string[] idiomas;
	private static Dictionary<string, string[]> textos;

	public static string textoTraducido(string texto)
	{
		//se carga el archivo la primera vez que se pide un texto
		if(textos == null){
			cargarTextos();
		}
		int columna = Array.IndexOf(idiomas, idiomaActual);
		string[] traducciones;
		if(columna > 0 && textos.TryGetValue(texto, out traducciones)){
			return traducciones[columna];
		}
		return texto;
	}

	//primera linea: clave;Español;English;...  las demas: texto en español;traducciones
	private static void cargarTextos()
	{
		string[] lineas = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "idiomaV2.csv"));
		idiomas = lineas[0].Split(';');
		textos = new Dictionary<string, string[]>();
		for(int i=1;i<lineas.Length;i++){
			string[] columnas = lineas[i].Split(';');
			textos[columnas[0]] = columnas;
		}
	}
}
