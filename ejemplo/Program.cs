// The start: plays the host's part for the traffic racer's first screen. It makes the screen's
// objects from the game's own components (the profile: PerfilJugador and fileManager; the main menu:
// principal), runs frames, clicks Play and prints what the game did. The profile is kept in
// playerprefs.txt (or $PLAYERPREFS_FILE), so a second run loads what the first one saved.
using System;
using UnityEngine;

static class Program
{
	static void Main()
	{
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
}
