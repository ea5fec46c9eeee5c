// The start: plays the host's part for the traffic racer's first screen. It makes the screen's
// objects from the game's own components (the profile: PerfilJugador and fileManager; the main menu:
// principal), runs frames, clicks Play and prints what the game did. The profile is kept in
// playerprefs.txt (or $PLAYERPREFS_FILE), so a second run loads what the first one saved.
// With the argument 4x4 it starts the 4x4 game's level select instead (Main4x4).
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	static void Main(string[] args)
	{
		if (args.Contains("4x4")) { Main4x4(); return; }
		bool saved = PlayerPrefs.GetString("nombre") == "jugador";
		Console.WriteLine(saved ? "Later start: the saved profile is loaded." : "First start: a new profile is made.");

		var perfil = new GameObject("Perfil");
		perfil.AddComponent<PerfilJugador>();
		perfil.AddComponent<fileManager>();
		new GameObject("MenuPrincipal").AddComponent<principal>();
		Host.Run(2);
		Console.WriteLine("Credit: " + PerfilJugador.credito + ", cars: " + PerfilJugador.MiCarro.Length + ", language: " + PerfilJugador.miIdioma);
		Console.WriteLine("Main menu buttons: " + string.Join(", ", Host.Drawn));

		Host.Click("Play");
		Host.Run(1);
		Console.WriteLine("Scene asked for: " + Application.loadedLevelName);
		PlayerPrefs.Save();
	}

	/// <summary>The 4x4 game's first screen: the globals (and so the profile) and two level buttons of the first map.</summary>
	static void Main4x4()
	{
		bool saved = PlayerPrefs.GetString("nombre") == "nombre";
		Console.WriteLine(saved ? "Later start: the saved 4x4 profile is loaded." : "First start: a new 4x4 profile is made.");

		new GameObject("variablesGlobales").AddComponent<variablesGlobales4x4>();
		GameObject cargando = new GameObject("cargando", typeof(CanvasGroup), typeof(menu));
		selectLevelButton[] botones = new[] { 1, 2 }.Select(id => Boton(id, cargando.GetComponent<menu>())).ToArray();
		Host.Run(2);
		Console.WriteLine("Money: " + variablesGlobales4x4.jugador.getDinero());
		foreach (selectLevelButton b in botones)
			Console.WriteLine("Level " + b.nivelTexto.text + ": stars " + b.estrellas.Count(e => e.color.a > 0) + ", best time '" + b.mejorTiempo.text
				+ "', " + (b.bloqueado.color.a > 0 ? "locked" : "open"));

		botones[0].loadLevelId();
		Host.RunFor(1.1f);
		Console.WriteLine("Scene asked for: " + string.Join(", ", UnityEngine.SceneManagement.SceneManager.Requested));
		PlayerPrefs.Save();
	}

	/// <summary>A level button as the level-select screen holds it: its number, three stars, a lock and its best time.</summary>
	static selectLevelButton Boton(int id, menu cargando)
	{
		GameObject g = new GameObject("nivel" + id, typeof(Text));
		selectLevelButton b = g.AddComponent<selectLevelButton>();
		b.idIndex = id;
		b.chargeScreen = cargando;
		b.nivelTexto = g.GetComponent<Text>();
		b.estrellas = new Image[3].Select(_ => new GameObject("estrella", typeof(Image)).GetComponent<Image>()).ToArray();
		b.bloqueado = new GameObject("candado", typeof(Image)).GetComponent<Image>();
		b.mejorTiempo = new GameObject("tiempo", typeof(Text)).GetComponent<Text>();
		return b;
	}
}
