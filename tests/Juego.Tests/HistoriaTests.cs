/*
 * Covers the 4x4 story dialog and the V2 language button. Mapa4x4.Crear sets currentLevel to 1000,
 * builds the named panels, time text and tagged compass, and adds game4x4 last. The story test
 * puts the node and progress on the static player profile, then builds the dialog canvas:
 * portrait, text, two option buttons, a TalkBox and a progress slider. It then steps through
 * showing, choosing, hiding and progress. The language test clicks the English button and compares
 * a translated text with one that has no entry.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The objects a 4x4 map scene holds around game4x4, in exploration (level 1000).</summary>
internal static class Mapa4x4
{
	public static game4x4 Crear()
	{
		variablesGlobales4x4.currentLevel = 1000;
		new GameObject("result", typeof(CanvasGroup), typeof(menu));
		new GameObject("startPanel", typeof(CanvasGroup), typeof(menu));
		new GameObject("TiempoTextUI", typeof(Text));
		// The arrow child is attached before brujula is added, so it is already under the compass
		// when the component arrives.
		GameObject brujula = new GameObject("Brujula") { tag = "Brujula" };
		new GameObject("Flecha", typeof(MeshRenderer)).transform.SetParent(brujula.transform);
		brujula.AddComponent<brujula>();
		// game4x4 is created after all the other named objects already exist.
		return new GameObject("Juego", typeof(game4x4)).GetComponent<game4x4>();
	}

	public static T Hijo<T>(GameObject padre, string nombre, params System.Type[] componentes) where T : Component
	{
		GameObject g = new GameObject(nombre, componentes);
		g.transform.SetParent(padre.transform);
		return g.GetComponent<T>();
	}
}

public class HistoriaTests : Escena
{
	[Fact]
	public void LaHistoriaMuestraElNodoSusOpcionesYElProgreso()
	{
		// Node "1" with progress 3 is set on the static profile before any component is created.
		variablesGlobales4x4.jugador.nodoHistoriaActual = "1";
		variablesGlobales4x4.jugador.progresoHistoriaActual = 3;
		game4x4 juego = Mapa4x4.Crear();
		GameObject canvas = Crear("CanvasEditorHistoria", typeof(CanvasGroup), typeof(controladorDeDialogo));
		personajeIcono ramon = Crear("Ramon", typeof(personajeIcono)).GetComponent<personajeIcono>();
		ramon.nombre = "Ramon";
		ramon.expresionFeliz = Sprite.Blank("feliz");
		ramon.expresionNormal = Sprite.Blank("normal");
		Mapa4x4.Hijo<controladorImagenPersonaje>(canvas, "Retrato", typeof(Image), typeof(controladorImagenPersonaje)).personajes = new[] { ramon };
		Mapa4x4.Hijo<textoDinamico>(canvas, "Texto", typeof(Text), typeof(textoDinamico)).tipoTexto = "textoDialogo";
		botonOpcionDialogo[] opciones = new botonOpcionDialogo[2];
		for (int i = 0; i < 2; i++)
		{
			opciones[i] = Mapa4x4.Hijo<botonOpcionDialogo>(canvas, "Opcion" + i, typeof(Text), typeof(textoDinamico), typeof(Button), typeof(botonOpcionDialogo));
			opciones[i].GetComponent<textoDinamico>().tipoTexto = "botonOpcion" + (i + 1);
			opciones[i].GetComponent<Button>().onClick.AddListener(opciones[i].click);
		}
		RectTransform panel = Mapa4x4.Hijo<RectTransform>(canvas, "Panel", typeof(RectTransform));
		panel.sizeDelta = new Vector2(400, 500);
		TalkBox charla = Mapa4x4.Hijo<TalkBox>(canvas, "Charla", typeof(TalkBox));
		charla.panel = panel;
		GameObject barra = Crear("Progreso", typeof(Slider), typeof(SliderProgresoAnimado));
		barra.GetComponent<Slider>().maxValue = 10;
		personajesProgreso lucia = Mapa4x4.Hijo<personajesProgreso>(barra, "Lucia", typeof(Image), typeof(personajesProgreso));
		lucia.progresoParadesbloquear = 5;
		lucia.colorBloqueo = Color.black;
		Host.Run(1);
		// After the first step the dialog canvas is expected to be hidden.
		Assert.Equal(0f, canvas.GetComponent<CanvasGroup>().alpha);

		// Showing node 1 gives the welcome text, Ramon's happy portrait and a second option
		// reading "Luego hablamos".
		juego.mostrarHistoria();
		Assert.Equal(1f, canvas.GetComponent<CanvasGroup>().alpha);
		Assert.StartsWith("¡Bienvenido al valle!", canvas.GetComponentInChildren<textoDinamico>().GetComponent<Text>().text);
		Assert.Equal("feliz", canvas.GetComponentInChildren<controladorImagenPersonaje>().GetComponent<Image>().sprite.name);
		Assert.Equal("Luego hablamos", opciones[1].GetComponent<Text>().text);

		// The first option moves to node "2", saved in PlayerPrefs, with the normal portrait. That
		// node's second option closes the dialog and hides its own button.
		opciones[0].GetComponent<Button>().onClick.Invoke();
		Assert.Equal("2", PlayerPrefs.GetString("nodoHistoriaActual"));
		Assert.Equal("normal", canvas.GetComponentInChildren<controladorImagenPersonaje>().GetComponent<Image>().sprite.name);
		Assert.Equal("Voy a correr", opciones[1].GetComponent<Text>().text);
		opciones[1].GetComponent<Button>().onClick.Invoke();
		Assert.Equal(0f, canvas.GetComponent<CanvasGroup>().alpha);
		Assert.False(opciones[1].gameObject.activeSelf);
		// Showing and then hiding at once leaves the canvas at alpha 0.
		juego.mostrarHistoria();
		juego.ocultarHistoria();
		Assert.Equal(0f, canvas.GetComponent<CanvasGroup>().alpha);

		// With a 400 by 500 panel, two next calls are expected to leave its local y at 300.
		charla.next();
		charla.next();
		Assert.Equal(300f, panel.localPosition.y);
		// Progress 3 on a slider with a maximum of 10 is expected to settle between 3 and 3.2
		// after 40 steps. Lucia unlocks at 5, so she keeps the black colorBloqueo.
		barra.GetComponent<SliderProgresoAnimado>().actualizarProgreso();
		Host.Run(40);
		Assert.InRange(barra.GetComponent<Slider>().value, 3f, 3.2f);
		Assert.Equal(Color.black, lucia.GetComponent<Image>().color);
	}

	[Fact]
	public void ElBotonDeIdiomaCambiaLosTextosV2()
	{
		idiomaV2.idiomaActual = "Español";
		// With usarIdiomaV2, tipoTexto works as a lookup key: "Carrera" becomes "Race" after the
		// switch, while a key with no entry is shown unchanged.
		buttonSetLenguage boton = Crear("English", typeof(buttonSetLenguage)).GetComponent<buttonSetLenguage>();
		boton.lenguage = "English";
		textoDinamico carrera = Crear("Titulo", typeof(Text), typeof(textoDinamico)).GetComponent<textoDinamico>();
		carrera.usarIdiomaV2 = true;
		carrera.tipoTexto = "Carrera";
		textoDinamico sinTraducir = Crear("Otro", typeof(Text), typeof(textoDinamico)).GetComponent<textoDinamico>();
		sinTraducir.usarIdiomaV2 = true;
		sinTraducir.tipoTexto = "Texto sin traduccion";

		boton.click();
		Host.Run(1);
		Assert.Equal("Race", carrera.GetComponent<Text>().text);
		Assert.Equal("Texto sin traduccion", sinTraducir.GetComponent<Text>().text);
	}
}
