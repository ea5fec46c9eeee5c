/*
 * Checks profile save and load over three starts: an empty store gets the default credit and name
 * and the language texts; a second start reads stored values over changed in-memory ones; a third,
 * from a store with few keys, keeps missing upgrades locked.
 */
using UnityEngine;
using Xunit;

public class PerfilTests : Escena
{
	[Fact]
	public void PrimerInicioGuardaElPerfilYElSiguienteLoCarga()
	{
		idioma.textoMaterialParachoques = new string[8];
		Crear("Perfil", typeof(PerfilJugador), typeof(fileManager));
		Host.Run(1);
		Assert.Equal(5000, PlayerPrefs.GetInt("credito"));
		Assert.Equal("jugador", PlayerPrefs.GetString("nombre"));
		Assert.NotNull(idioma.textoMaterialParachoques[2]);

		// Changing memory after the save, and the stored credit to 777, lets the second start show
		// which values come from storage.
		PerfilJugador.miIdioma = 0;
		for (int i = 16; i <= 18; i++) PerfilJugador.mejoraPerfil[i].bloqueado = false;
		new PerfilJugador().guardarPerfil();
		PerfilJugador.miIdioma = 1;
		idioma.salir = "Exit";
		PerfilJugador.credito = 1234;
		PlayerPrefs.SetInt("credito", 777);
		PlayerPrefs.Save();
		PlayerPrefs.Reload();
		Host.Reset(false);
		// Cleared so the next start loads the profile again.
		variablesGolbales.juegoCargado = false;
		Crear("Perfil", typeof(PerfilJugador), typeof(fileManager));
		Host.Run(1);
		Assert.Equal(777, PerfilJugador.credito);
		Assert.Equal(0, PerfilJugador.miIdioma);
		Assert.Equal("Salir", idioma.salir);
		Assert.Equal(-0.5f, PerfilJugador.presicionManejo, 3);

		// An older save, with no key for most upgrades: those stay locked, and an unlocked cap
		// holds the saved quick repairs.
		Host.Reset();
		variablesGolbales.juegoCargado = false;
		PlayerPrefs.SetString("nombre", "jugador");
		PlayerPrefs.SetString("mejora23bloqueado", "False");
		PlayerPrefs.SetFloat("ReparacionesRapidas", 3.5f);
		Crear("Perfil", typeof(PerfilJugador), typeof(fileManager));
		Host.Run(1);
		Assert.True(PerfilJugador.mejoraPerfil[16].bloqueado);
		Assert.Equal(3.5f, PerfilJugador.reparacionRapida);
	}
}
