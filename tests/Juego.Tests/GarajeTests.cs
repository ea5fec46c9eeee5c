/*
 * Drives the garage by calling component methods and invoking Button clicks, then checks credit,
 * car 3's part ids, PlayerPrefs keys and button alphas. Garaje builds the profile object, car
 * list, camera rig and part buttons, runs one step so the profile loads, and unlocks car 3. The
 * part tests follow a preview, pay, leave order. Pulsar previews a part and sets
 * variablesGolbales.costoEquipar, Equipar pays that cost, and salir_a_menu_principal is expected
 * to put back the saved parts. Further tests cover upgrades, repair over time, retries and level
 * selection.
 */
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
		// PerfilJugador, fileManager, costo and variablesGolbales share one object. The tests
		// expect a starting credit of 5000 once it has run a step.
		Crear("Perfil", typeof(PerfilJugador), typeof(fileManager), typeof(costo), typeof(variablesGolbales));
		// The car browser is given a bare object as the prefab it shows.
		Crear("Carros", typeof(NavegarCarros)).GetComponent<NavegarCarros>().carro1 = new GameObject("prefab");
		GameObject camara = Crear("Camara", typeof(publicidad), typeof(ConfigurarCarros));
		ConfigurarCarros config = camara.GetComponent<ConfigurarCarros>();
		config.p = camara.GetComponent<publicidad>();
		config.menuConfiguracion = new GUIStyle();
		foreach (int id in botones)
		{
			GameObject b = Crear("Boton" + id, typeof(CanvasGroup), typeof(botonConfigura), typeof(Button));
			b.GetComponent<botonConfigura>().idBoton = id;
			// Each button's onClick calls its own botonConfigura.seleccionar, so Pulsar follows
			// the same path as a real click.
			b.GetComponent<Button>().onClick.AddListener(b.GetComponent<botonConfigura>().seleccionar);
			b.transform.SetParent(camara.transform);
		}
		// actual is static and carries over between tests, so it is reset to the first car, id 3.
		NavegarCarros.actual = 0;
		Host.Run(1);
		// This unlock comes after the step in which the profile loads, so the loaded data cannot
		// relock car 3 for the checks that follow.
		PerfilJugador.MiCarro[3].bloqueado = false;
		return config;
	}

	/// <summary>
	/// Buttons are found by the name "Boton" plus id, so each id must appear only once in a scene.
	/// </summary>
	static void Pulsar(int idBoton) { GameObject.Find("Boton" + idBoton).GetComponent<Button>().onClick.Invoke(); }
	static float Alfa(int idBoton) { return GameObject.Find("Boton" + idBoton).GetComponent<CanvasGroup>().alpha; }
	/// <summary>
	/// Each call makes a fresh equipar object and sends it OnMouseDown, as a tap on the equip
	/// control would.
	/// </summary>
	static void Equipar() { Crear("Equipar", typeof(equipar)).SendMessage("OnMouseDown"); }

	[Fact]
	public void R4_RinElegidoSeVeSePagaYAlVolverQuedaElGuardado()
	{
		ConfigurarCarros config = Garaje(22, 23, 71);
		// Rim 2 is unlocked before the menu opens, so fitting it can be paid for and saved.
		PerfilJugador.miRin[2].bloqueado = false;
		config.m_rines();
		// In the rim menu, buttons 22 and 23 show and button 71 is hidden.
		Assert.Equal(new[] { 1f, 1f, 0f }, new[] { Alfa(22), Alfa(23), Alfa(71) });

		// Pressing 22 previews rim 2 on car 3 at a cost of 100. Paying takes the credit from 5000
		// to 4900 and writes carro3id_rin as 2.
		Pulsar(22);
		Assert.Equal(2, PerfilJugador.MiCarro[3].idRin);
		Assert.Equal(100, variablesGolbales.costoEquipar);
		Equipar();
		Assert.Equal(4900, PerfilJugador.credito);
		Assert.Equal(2, PlayerPrefs.GetInt("carro3id_rin"));

		// Rim 3 is previewed but never paid for, so leaving and running a step is expected to
		// restore the saved rim 2 and hide button 22.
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
		// In the nitro menu, button 71 turns on juego.nitroActivo and manejadorNitro.nuevoNitro as
		// a preview costing 700. Because that nitro is locked, Equipar leaves idNitro at 0 and the
		// credit at 5000.
		config.m_nitro();
		Pulsar(71);
		Assert.True(juego.nitroActivo && manejadorNitro.nuevoNitro);
		Assert.Equal(700, variablesGolbales.costoEquipar);
		Equipar();
		Assert.Equal(0, PerfilJugador.MiCarro[3].idNitro);
		Assert.Equal(5000, PerfilJugador.credito);
		// After 151 steps the previewed nitro is expected to be off again.
		Host.Run(151);
		Assert.False(juego.nitroActivo);

		config.m_parachoques();
		// Raising the bumper material costs 200. After paying and leaving, idMateriaParachoques
		// stays 2 and the credit is 5000 minus 200, which is 4800.
		config.subirMateria();
		Assert.Equal(200, variablesGolbales.costoEquipar);
		Equipar();
		config.salir_a_menu_principal();
		Assert.Equal(2, PerfilJugador.MiCarro[3].idMateriaParachoques);
		Assert.Equal(4800, PerfilJugador.credito);

		config.m_pintura();
		Host.Run(1);
		// In the paint menu, buttons 0 and 1 show and button 71 is hidden.
		Assert.Equal(new[] { 1f, 1f, 0f }, new[] { Alfa(0), Alfa(1), Alfa(71) });
		Pulsar(1);
		// Pressing 1 selects color 1, sets the cost to 100 and raises MensajeConfirma to 1.
		// Pressing 0 afterwards returns both the cost and MensajeConfirma to 0.
		Assert.Equal(new[] { 1, 100, 1 }, new[] { PerfilJugador.MiCarro[3].idColor, variablesGolbales.costoEquipar, ConfigurarCarros.MensajeConfirma });
		Pulsar(0);
		Assert.Equal(new[] { 0, 0 }, new[] { variablesGolbales.costoEquipar, ConfigurarCarros.MensajeConfirma });
	}

	[Fact]
	public void R5_MejorasDelCarroDeLaPiezaYDelPerfilCobranSubenYSurtenEfecto()
	{
		ConfigurarCarros config = Garaje();
		// The speed upgrade costs 1008, taking 5000 to 3992, and saves level 1 under
		// carro3n_velocidad.
		config.mejorarVelocidad();
		Assert.Equal(5000 - 1008, PerfilJugador.credito);
		Assert.Equal(1, PlayerPrefs.GetInt("carro3n_velocidad"));

		config.m_nitro();
		// Upgrading the nitro part raises MiNitro[0] to level 1 and costs 240, so 3992 minus 240
		// gives 3752.
		Crear("Mejorar", typeof(mejorar)).SendMessage("OnMouseDown");
		Assert.Equal(1, PerfilJugador.MiNitro[0].nivel);
		Assert.Equal(3992 - 240, PerfilJugador.credito);

		mejoraPerfil mecanico = Crear("Mejora", typeof(Image), typeof(mejoraPerfil)).GetComponent<mejoraPerfil>();
		// Profile upgrade 19 is priced at 2000 when selected. Buying it takes 3752 to 1752 and
		// sets velocidadMecanido to 25.
		mecanico.idMejora = 19;
		mecanico.seleccionar();
		Assert.Equal(2000, variablesGolbales.costoEquipar);
		mecanico.comprarMejora();
		Assert.Equal(1752, PerfilJugador.credito);
		Assert.Equal(25, PerfilJugador.velocidadMecanido);
	}

	[Fact]
	public void R5_SinCreditoOEnElNivelMaximoNoSeMejora()
	{
		ConfigurarCarros config = Garaje();
		// Speed at level 3 and nitro at level 3 block both upgrades, so the credit stays at 5000.
		PerfilJugador.MiCarro[3].nivelVelocidad = 3;
		config.mejorarVelocidad();
		config.m_nitro();
		PerfilJugador.MiNitro[0].nivel = 3;
		Crear("Mejorar", typeof(mejorar)).SendMessage("OnMouseDown");
		Assert.Equal(5000, PerfilJugador.credito);

		// With only 100 credit, the handling upgrade and a profile upgrade bought with
		// iconoMejora.idIcono at 0 both leave the credit, nivelManejo and mejoraPerfil[0]
		// unchanged.
		PerfilJugador.credito = 100;
		config.mejorarManejo();
		iconoMejora.idIcono = 0;
		Crear("Mejora", typeof(Image), typeof(mejoraPerfil)).GetComponent<mejoraPerfil>().comprarMejora();
		Assert.Equal(new[] { 100, 0 }, new[] { PerfilJugador.credito, PerfilJugador.MiCarro[3].nivelManejo });
		Assert.True(PerfilJugador.mejoraPerfil[0].bloqueado);
	}

	[Fact]
	public void R6_ElMecanicoReparaConElTiempoYGuarda()
	{
		Garaje();
		PerfilJugador.MiCarro[3].resitenciaActual = 10;
		// Car 3 starts at resistance 10, with the last repair 95 seconds ago. After 25 steps it is
		// expected at 13, both in memory and in carro3resistenciaTotal. The date text uses the
		// invariant culture that Escena sets.
		PerfilJugador.fechaUltimaReparacion = System.DateTime.UtcNow.AddSeconds(-95).ToString();
		Host.Run(25);
		Assert.Equal(13, PerfilJugador.MiCarro[3].resitenciaActual);
		Assert.Equal(13f, PlayerPrefs.GetFloat("carro3resistenciaTotal"));
	}

	[Fact]
	public void R6_EsperaDeTodosLosCarrosYReintentosQueCuestan()
	{
		Garaje();
		GameObject espera = Crear("Espera", typeof(Text), typeof(ActualizarTexto));
		// Cars 3 and 5 are damaged to 10 and 15, with 10 seconds since the last repair, so the
		// total wait over all cars is expected to read 00:7:20.
		espera.GetComponent<ActualizarTexto>().tipo = "totalEsperaReparacion";
		PerfilJugador.MiCarro[3].resitenciaActual = 10;
		PerfilJugador.MiCarro[5].resitenciaActual = 15;
		variablesGolbales.segundosDesdeLaUltimaReparacion = 10;
		Host.Run(1);
		Assert.Equal("00:7:20", espera.GetComponent<Text>().text);

		juego carrera = Crear("Juego", typeof(juego)).GetComponent<juego>();
		// Together, the two retry calls take 1000 credit (5000 to 4000, saved under credito),
		// restore car 3 to vidaBase 20 and leave ReparacionesRapidas at 2.
		juego.vidaBase = 20;
		carrera.repetirConCreditos();
		carrera.repetirConReparacion();
		Assert.Equal(new[] { 4000, 4000 }, new[] { PerfilJugador.credito, PlayerPrefs.GetInt("credito") });
		Assert.Equal(20, PerfilJugador.MiCarro[3].resitenciaActual);
		Assert.Equal(2f, PlayerPrefs.GetFloat("ReparacionesRapidas"));

		// With 999 credit, 0.9 quick repairs and a wrecked car, neither retry call pays or repairs
		// anything.
		PerfilJugador.credito = 999;
		PerfilJugador.reparacionRapida = 0.9f;
		PerfilJugador.MiCarro[3].resitenciaActual = 0;
		carrera.repetirConCreditos();
		carrera.repetirConReparacion();
		Assert.Equal(0, PerfilJugador.MiCarro[3].resitenciaActual);
		Assert.Equal(999, PerfilJugador.credito);
	}

	/// <summary>
	/// The child is created with its components and then parented, so they are added before it
	/// joins padre.
	/// </summary>
	static GameObject Hijo(GameObject padre, string nombre, params System.Type[] componentes)
	{
		GameObject hijo = Crear(nombre, componentes);
		hijo.transform.SetParent(padre.transform);
		return hijo;
	}

	static GameObject BotonNivel(int nivel, mnivel menu)
	{
		// Children are added in the order that GetComponentsInChildren returns them in the checks:
		// the number and trophy Texts, then the lock and done Images.
		GameObject boton = Crear("Nivel" + nivel, typeof(Button), typeof(botonSeleccionNivel));
		boton.GetComponent<botonSeleccionNivel>().nivelBoton = nivel;
		// The lambda captures the nivel parameter, so each button selects its own level.
		boton.GetComponent<Button>().onClick.AddListener(() => menu.setNivel(nivel));
		Hijo(boton, "Numero", typeof(Text));
		Hijo(boton, "Candado", typeof(Image), typeof(candado));
		Hijo(boton, "Hecho", typeof(Image), typeof(equipado));
		Hijo(boton, "Trofeos", typeof(Text), typeof(contarTrofeos));
		return boton;
	}

	[Fact]
	public void R7_SeleccionDeNivelMuestraCandadoHechoTrofeosYObjetivos()
	{
		Crear("Perfil", typeof(PerfilJugador), typeof(fileManager), typeof(costo), typeof(variablesGolbales));
		mnivel menu = Crear("Menu", typeof(mnivel)).GetComponent<mnivel>();
		GameObject nivel0 = BotonNivel(0, menu), nivel1 = BotonNivel(1, menu);
		GameObject objetivo = Crear("Objetivo1", typeof(Text), typeof(ActualizarTexto));
		objetivo.GetComponent<ActualizarTexto>().tipo = "objetivo1";
		estadoObjetivoRecompensa estado = Crear("Estado1", typeof(Image), typeof(estadoObjetivoRecompensa)).GetComponent<estadoObjetivoRecompensa>();
		estado.modoEstado = "objetivo1";
		estado.si = Sprite.Blank("si");
		estado.no = Sprite.Blank("no");
		iconoObjetivosRecompensas icono = Crear("Icono2", typeof(Image), typeof(iconoObjetivosRecompensas)).GetComponent<iconoObjetivosRecompensas>();
		icono.modoIcono = "objetivo2";
		icono.iconos = Enumerable.Range(0, 14).Select(i => Sprite.Blank("icono" + i)).ToArray();
		Host.Run(1);
		// The level 0 flags are set after the first step, so the loaded profile does not overwrite
		// them before the 49 steps that redraw the buttons.
		PerfilJugador.MiNivel[0].completo = true;
		PerfilJugador.MiNivel[0].completoObjetivo1 = 1;
		PerfilJugador.MiNivel[0].logroMaxToquesCompleto = 1;
		PerfilJugador.MiNivel[0].logroMinMonedasCompleto = 1;
		Host.Run(49);
		// Level 0 reads "0" and "2" trophies with its lock hidden and done mark shown. Level 1
		// shows its lock, hides the mark and cannot be clicked.
		Assert.Equal(new[] { "0", "2" }, nivel0.GetComponentsInChildren<Text>().Select(t => t.text));
		Assert.Equal(new[] { 0f, 1f }, nivel0.GetComponentsInChildren<Image>().Select(i => i.color.a));
		Assert.Equal(new[] { 1f, 0f }, nivel1.GetComponentsInChildren<Image>().Select(i => i.color.a));
		Assert.False(nivel1.GetComponent<Button>().interactable);

		// Selecting level 0 is expected to make objective 1 read idioma.avanzaMasDe followed by
		// 800, with the state sprite si while completoObjetivo1 is 1.
		nivel0.GetComponent<Button>().onClick.Invoke();
		Host.Run(50);
		Assert.Equal(idioma.avanzaMasDe + " 800", objetivo.GetComponent<Text>().text);
		Assert.Equal("si", estado.GetComponent<Image>().sprite.name);
		// Clearing the objective flips the state sprite to no after 20 more steps, and objective
		// 2's icon is expected to be icono12.
		PerfilJugador.MiNivel[0].completoObjetivo1 = 0;
		Host.Run(20, 0.07f);
		Assert.Equal("no", estado.GetComponent<Image>().sprite.name);
		Assert.Equal("icono12", icono.GetComponent<Image>().sprite.name);
	}
}
