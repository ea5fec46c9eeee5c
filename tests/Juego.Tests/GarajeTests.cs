using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GarajeTests : Escena
{
	/// <summary>
	/// The garage scene: profile and tables, the car list, the camera rig (ConfigurarCarros) with
	/// its part buttons, each wired to botonConfigura.seleccionar. The first car (id 3) is owned.
	/// </summary>
	static ConfigurarCarros Garaje(params int[] botones)
	{
		Crear("Perfil", typeof(PerfilJugador), typeof(fileManager), typeof(costo), typeof(variablesGolbales));
		Crear("Carros", typeof(NavegarCarros)).GetComponent<NavegarCarros>().carro1 = new GameObject("prefab");
		GameObject camara = Crear("Camara", typeof(publicidad), typeof(ConfigurarCarros));
		ConfigurarCarros config = camara.GetComponent<ConfigurarCarros>();
		config.p = camara.GetComponent<publicidad>();
		config.menuConfiguracion = new GUIStyle();
		foreach (int id in botones)
		{
			GameObject b = Crear("Boton" + id, typeof(CanvasGroup), typeof(botonConfigura), typeof(Button));
			b.GetComponent<botonConfigura>().idBoton = id;
			b.GetComponent<Button>().onClick.AddListener(b.GetComponent<botonConfigura>().seleccionar);
			b.transform.SetParent(camara.transform);
		}
		NavegarCarros.actual = 0;
		Host.Run(1);
		PerfilJugador.MiCarro[3].bloqueado = false;
		return config;
	}

	static void Pulsar(int idBoton) { GameObject.Find("Boton" + idBoton).GetComponent<Button>().onClick.Invoke(); }
	static float Alfa(int idBoton) { return GameObject.Find("Boton" + idBoton).GetComponent<CanvasGroup>().alpha; }
	static void Equipar() { Crear("Equipar", typeof(equipar)).SendMessage("OnMouseDown"); }

	[Fact]
	public void R4_RinElegidoSeVeSePagaYAlVolverQuedaElGuardado()
	{
		ConfigurarCarros config = Garaje(22, 23, 71);
		PerfilJugador.miRin[2].bloqueado = false;
		config.m_rines();
		Assert.Equal(new[] { 1f, 1f, 0f }, new[] { Alfa(22), Alfa(23), Alfa(71) });

		Pulsar(22);
		Assert.Equal(2, PerfilJugador.MiCarro[3].idRin);
		Assert.Equal(100, variablesGolbales.costoEquipar);
		Equipar();
		Assert.Equal(4900, PerfilJugador.credito);
		Assert.Equal(2, PlayerPrefs.GetInt("carro3id_rin"));

		Pulsar(23);
		Assert.Equal(3, PerfilJugador.MiCarro[3].idRin);
		config.salir_a_menu_principal();
		Host.Run(1);
		Assert.Equal(2, PerfilJugador.MiCarro[3].idRin);
		Assert.Equal(0f, Alfa(22));
	}

	[Fact]
	public void R4_PiezaBloqueadaSePruebaPeroNoSeCompraYElMaterialPagadoQueda()
	{
		ConfigurarCarros config = Garaje(0, 1, 71);
		config.m_nitro();
		Pulsar(71);
		Assert.True(juego.nitroActivo && manejadorNitro.nuevoNitro);
		Assert.Equal(700, variablesGolbales.costoEquipar);
		Equipar();
		Assert.Equal(0, PerfilJugador.MiCarro[3].idNitro);
		Assert.Equal(5000, PerfilJugador.credito);
		Host.Run(151);
		Assert.False(juego.nitroActivo);

		config.m_pintura();
		Host.Run(1);
		Assert.Equal(new[] { 1f, 1f, 0f }, new[] { Alfa(0), Alfa(1), Alfa(71) });
		Pulsar(1);
		Assert.Equal(new[] { 1, 100, 1 }, new[] { PerfilJugador.MiCarro[3].idColor, variablesGolbales.costoEquipar, ConfigurarCarros.MensajeConfirma });
		Pulsar(0);
		Assert.Equal(new[] { 0, 0 }, new[] { variablesGolbales.costoEquipar, ConfigurarCarros.MensajeConfirma });

		config.m_parachoques();
		config.subirMateria();
		Assert.Equal(200, variablesGolbales.costoEquipar);
		Equipar();
		config.salir_a_menu_principal();
		Assert.Equal(2, PerfilJugador.MiCarro[3].idMateriaParachoques);
		Assert.Equal(4800, PerfilJugador.credito);
	}
}
