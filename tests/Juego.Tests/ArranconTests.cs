using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>The 400 m drag race (level 10, scene carreras400mts): juego400mts and its scene's components.</summary>
public class ArranconTests : Escena
{
	juego400mts juego400;
	GameObject apuesta, reparar, acelerador, embrague, marchas;
	Image[] luces;

	/// <summary>The profile screen with the player's one car, then the pick of level 10 in story mode.</summary>
	void Perfil(int credito, int idCarro)
	{
		Crear("Perfil", typeof(PerfilJugador), typeof(fileManager), typeof(variablesGolbales), typeof(costo));
		GameObject niveles = Crear("Niveles", typeof(mnivel));
		Host.Run(1);
		PerfilJugador.credito = credito;
		foreach (carro c in PerfilJugador.MiCarro) c.visible = c.id == idCarro;
		PerfilJugador.MiCarro[idCarro].bloqueado = false;
		NavegarCarros.actual = 0;
		variablesGolbales.modoJuego = 1;
		niveles.GetComponent<mnivel>().setNivel(10);
		niveles.GetComponent<mnivel>().IniciarJuego();
		Host.Run(1);
		Assert.Equal("carreras400mts", Application.loadedLevelName);
	}

	/// <summary>The objects of carreras400mts, wired as the scene wires them; the seed fixes the rival.</summary>
	void Carrera(int semilla)
	{
		GameObject prefabs = new GameObject("Prefabs");
		prefabs.SetActive(false);
		GameObject prefab = Crear("carro", typeof(carro), typeof(Rigidbody));
		prefab.transform.SetParent(prefabs.transform);
		prefab.GetComponent<carro>().id = 3;
		GameObject navegar = Crear("NavegarCarros", typeof(NavegarCarros));
		foreach (var f in typeof(NavegarCarros).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name != "carroActual"))
			f.SetValue(navegar.GetComponent<NavegarCarros>(), prefab);
		juego400 = Crear("Juego", typeof(juego400mts), typeof(publicidad)).GetComponent<juego400mts>();
		juego400.navegarCarros = navegar;
		juego400.p = juego400.GetComponent<publicidad>();
		juego400.camara = Crear("Camara", typeof(Camera), typeof(manejarCamara)).GetComponent<manejarCamara>();
		apuesta = Crear("MenuApuesta", typeof(CanvasGroup), typeof(menuApuesta));
		reparar = Crear("MenuReparar", typeof(CanvasGroup), typeof(menuReparar));
		luces = Enumerable.Range(0, 5).Select(id => Crear("Luz" + id, typeof(Image), typeof(luzSemaforo))).Select((luz, id) =>
		{
			luz.GetComponent<luzSemaforo>().id = id;
			return luz.GetComponent<Image>();
		}).ToArray();
		acelerador = Crear("Acelerador", typeof(acelerador));
		acelerador.GetComponent<acelerador>().juego400 = juego400;
		embrague = Crear("Embrague", typeof(Button), typeof(embrague));
		embrague.GetComponent<embrague>().juego400 = juego400;
		marchas = Crear("Marchas", typeof(Image), typeof(Button), typeof(iconoVelocidades));
		marchas.GetComponent<iconoVelocidades>().iconoVelocidad = new[] { Sprite.Blank("1"), Sprite.Blank("2"), Sprite.Blank("3"), Sprite.Blank("4") };
		for (int i = 0; i < 2; i++)
		{
			botonSimple poder = Crear("Poder" + i, typeof(botonSimple)).GetComponent<botonSimple>();
			poder.juego400 = juego400;
			poder.modoBoton = "poder" + i;
		}
		Random.InitState(semilla);
		Host.Run(1);
	}

	[Fact]
	public void ApuestaSemaforoCambiosYPremioGuardado()
	{
		Perfil(900, 3);
		Carrera(2);
		juego400.apuestaAlta(false);	// 950: more than the credit, refused
		Assert.False(juego400mts.ApuestaAceptada);
		juego400.apuestaBaja(false);	// 150, manual
		Assert.Equal(750, PerfilJugador.credito);

		acelerador.SendMessage("OnMouseDown");
		embrague.SendMessage("OnMouseDown");	// too early in the countdown
		Host.Run(1);
		Assert.False(juego400mts.embrague);
		Assert.Equal(0f, apuesta.GetComponent<CanvasGroup>().alpha);
		Host.RunFor(4.6f);
		Assert.Equal(new[] { Color.gray, Color.green, Color.yellow, Color.yellow, Color.yellow }, luces.Select(l => l.color));
		Assert.True(juego400mts.porcentajeTacometro > 1);	// revved up before the start
		Host.RunFor(0.5f);
		Assert.Equal(Color.red, luces[0].color);

		embrague.SendMessage("OnMouseDown");
		Host.Press(KeyCode.F);
		Host.Run(1);
		embrague.SendMessage("OnMouseUp");
		Assert.Equal(1, juego400mts.velocidadCaja);
		GameObject.Find("Poder0").SendMessage("OnMouseDown");
		for (int i = 0; i < 3000 && PerfilJugador.juegoActivo; i++)
		{
			if (juego400mts.porcentajeTacometro >= 0.9f && juego400mts.velocidadCaja < 3)
			{
				Host.Press(KeyCode.LeftShift);
				Host.Press(KeyCode.F);
			}
			Host.Run(1);
			if (i == 160) GameObject.Find("Poder1").SendMessage("OnMouseDown");
		}
		Assert.True(juego400mts.resultadoPique);	// first past 400 m: twice the stake
		Assert.True(juego400mts.recorridoOponente > 200);
		Assert.Equal("4", marchas.GetComponent<Image>().sprite.name);
		Assert.Equal(1050, PlayerPrefs.GetInt("credito"));
		Assert.True(PlayerPrefs.GetFloat("carro3kilometraje") > 0.4f);

		juego400.abrirMenuResultado();	// the car is whole: the race is run again
		Host.Run(1);
		Assert.Equal(new[] { "carreras400mts", "carreras400mts" }, SceneManager.Requested);
	}

	/// <summary>Second past 400 m, the stake is lost. The player's car 33 is an upgraded one, which the
	/// rival (seed 1) takes in its upgraded form.</summary>
	[Fact]
	public void PerderPierdeLaApuestaYCambiarOponenteCobra()
	{
		Perfil(1000, 33);
		Carrera(1);
		juego400.apuestaMedia(true);
		Assert.Equal(750, PerfilJugador.credito);
		Host.Hold(KeyCode.R);	// full throttle, never a shift
		Host.RunFor(75f, 0.1f);
		Assert.False(PerfilJugador.juegoActivo);
		Assert.False(juego400mts.resultadoPique);
		Assert.Equal(750, PlayerPrefs.GetInt("credito"));
		Assert.True(PlayerPrefs.GetFloat("carro33kilometraje") > 0.4f);

		juego400.cambiarOponente();
		Assert.Equal(720, PerfilJugador.credito);
		Assert.Equal(new[] { "carreras400mts", "carreras400mts" }, SceneManager.Requested);
	}

	/// <summary>A car the lane race left wrecked ends the drag race at the start and is paid by points, from
	/// this race's powers only (not the lane race's hits and powers); then the repair menu's options.</summary>
	[Fact]
	public void CarroSinVidaTerminaAlArrancarYSeReparaParaRepetir()
	{
		Perfil(1200, 3);
		PerfilJugador.MiCarro[3].resitenciaActual = 0;
		juego.toquesPartida = 5;
		juego.poderesPartida = 4;
		PerfilJugador.experiancia = 0;
		Carrera(1);
		juego400.apuestaMedia(true);
		GameObject.Find("Poder0").SendMessage("OnMouseDown");
		GameObject.Find("Poder1").SendMessage("OnMouseDown");
		Host.RunFor(5.1f);
		Assert.False(PerfilJugador.juegoActivo);
		Assert.False(juego400mts.resultadoPique);
		Assert.Equal(950 + 11 + 30, PlayerPrefs.GetInt("credito"));	// 120 points: 9.2% + 25%
		Assert.Equal(1, PerfilJugador.experiancia);

		Assert.Equal(0f, reparar.GetComponent<CanvasGroup>().alpha);
		juego400.abrirMenuResultado();
		Host.Run(1);
		Assert.Equal(1f, reparar.GetComponent<CanvasGroup>().alpha);
		juego400.repetirConCreditos();	// 1000 needed
		Assert.Equal(991, PerfilJugador.credito);
		juego400.repetirConReparacion();
		Assert.Equal(2f, PlayerPrefs.GetFloat("ReparacionesRapidas"));
		Assert.Equal(20f, PlayerPrefs.GetFloat("carro3resistenciaTotal"));
		Assert.Equal(new[] { "carreras400mts", "carreras400mts" }, SceneManager.Requested);
	}
}
