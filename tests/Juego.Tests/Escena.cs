using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of the tests: each starts on an empty engine with an empty PlayerPrefs file of its own, as a
/// fresh install, and builds its scene's objects with Crear.
/// </summary>
public abstract class Escena
{
	protected Escena()
	{
		System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "juego-tests-" + Guid.NewGuid().ToString("N") + ".txt"));
		Host.Reset();
		variablesGolbales.juegoCargado = false;
	}

	/// <summary>An object holding the given game components, added in order as the scene holds them.</summary>
	protected static GameObject Crear(string nombre, params Type[] componentes)
	{
		return new GameObject(nombre, componentes);
	}
}
