/*
 * Builds 4x4 play scenes and checks profile saving, level selection, timed checkpoint missions, a
 * race against a rival and parking levels. Arrancar clears juegoCargado and calls the private
 * static cargarDatos by reflection, so each test works on a freshly loaded profile in
 * variablesGlobales4x4.jugador. Interfaz makes the shared objects and an inactive prefabs holder.
 * Mapa and Estacionamiento fill an inactive game object, activate it, run two steps, and then read
 * the spawned car. Toca sends trigger messages carrying the car's Collider in place of a physical
 * contact.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Vehicles.Car;
using Xunit;

/// <summary>The 4x4 game: profile, level select, missions and parking (Q1-Q4).</summary>
public class Misiones4x4Tests : Escena
{
	// The profile is made by variablesGlobales4x4's static initializer: run it once before any test clears PlayerPrefs.
	static Misiones4x4Tests() { RuntimeHelpers.RunClassConstructor(typeof(variablesGlobales4x4).TypeHandle); }

	/// <summary>A start of the game: the static initializer's own call, variablesGlobales4x4.cargarDatos.</summary>
	static perfilJugador4x4 Arrancar()
	{
		// Cleared so that cargarDatos runs as it would on a first start.
		variablesGlobales4x4.juegoCargado = false;
		return variablesGlobales4x4.jugador = (perfilJugador4x4)typeof(variablesGlobales4x4)
			.GetMethod("cargarDatos", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
	}

	/// <summary>A child of padre holding the given components (woken when padre's tree is active).</summary>
	static GameObject Hijo(GameObject padre, string nombre, params Type[] componentes)
	{
		var g = new GameObject(nombre);
		// SetParent with false keeps the local transform values, and components are added only
		// after the child sits under padre.
		g.transform.SetParent(padre.transform, false);
		foreach (Type t in componentes) g.AddComponent(t);
		return g;
	}

	static T De<T>(GameObject g) { return g.GetComponent<T>(); }
	static void Toca(GameObject zona, string mensaje, GameObject carro) { zona.SendMessage(mensaje, carro.GetComponent<Collider>()); }

	/// <summary>
	/// Set while a scene is built and read by the tests: the prefab holder, the player car (its
	/// body in parking levels) and the level button the result screen uses.
	/// </summary>
	GameObject prefabs, jugadorCarro;
	selectLevelButton resultado;

	/// <summary>What the 4x4 play scenes hold beside the game: globals, menus, HUD texts, compass, messages, and the car prefab.</summary>
	void Interfaz()
	{
		Crear("variablesGlobales", typeof(variablesGlobales4x4));
		prefabs = new GameObject("prefabs");
		// The holder is inactive, so the car, message and ghost templates under it stay inactive.
		prefabs.SetActive(false);
		GameObject carro = Hijo(prefabs, "carro", typeof(BoxCollider), typeof(CarController), typeof(CarAIControl), typeof(CarUserControl),
			typeof(AutoOwner), typeof(jugador), typeof(carroV1), typeof(mecanicaOponenteCarrera));
		// The body child is tagged carroceria, and the parking tests trigger zones with it rather
		// than with the car root.
		Hijo(carro, "carroceria", typeof(BoxCollider)).tag = "carroceria";
		Crear("result", typeof(CanvasGroup), typeof(menu));
		// The result screen's button is a level button with id -1 that uses the cargando menu as
		// its load screen.
		resultado = Boton(-1, De<menu>(Crear("cargando", typeof(CanvasGroup), typeof(menu))));
		Crear("startPanel", typeof(CanvasGroup), typeof(menu));
		Crear("TiempoTextUI", typeof(Text));
		Crear("Objetivos", typeof(Text));
		Crear("CanvasEditorHistoria");
		messageHandler mensajes = De<messageHandler>(Crear("messageIDHanfler", typeof(messageHandler)));
		mensajes.messagePrefab = Hijo(prefabs, "mensaje", typeof(Text), typeof(messageID));
		mensajes.messagePrefabText = Hijo(prefabs, "aviso", typeof(Text), typeof(textoDinamico));
		GameObject brujula = new GameObject("brujula") { tag = "Brujula" };
		Hijo(brujula, "flecha", typeof(MeshRenderer));
		brujula b = brujula.AddComponent<brujula>();
		// With the ghost template set and fantasmaActivo on, Q3 expects a fantasmaBrujula in the
		// scene after six seconds.
		b.fantasma = Hijo(prefabs, "fantasma", typeof(fantasmaBrujula));
		b.fantasmaActivo = true;
		GameObject confirma = Crear("menuConfirmaNivel", typeof(CanvasGroup), typeof(menu), typeof(Text), typeof(textoDinamico));
		// The confirm window shows nivelActual as composed V2 text, which Q2 expects to read "Time
		// Trial <b>3</b>".
		De<textoDinamico>(confirma).usarIdiomaV2 = De<textoDinamico>(confirma).idiomaV2Compuesto = true;
		De<textoDinamico>(confirma).tipoTexto = "nivelActual";
	}

	/// <summary>A level's entry point: the marker a player drives into on the map, with its three stars.</summary>
	static GameObject Entrada(GameObject nivel, int mostrar, string titulo)
	{
		GameObject e = Hijo(nivel, "entrada", typeof(BoxCollider));
		Hijo(e, "texto", typeof(TextMesh));
		Hijo(e, "fondo", typeof(SpriteRenderer));
		// The stars get ids 1 to 3. After a two-star best, the first two are expected active.
		for (int i = 1; i <= 3; i++) De<estrella3D>(Hijo(e, "estrella", typeof(estrella3D))).id = i;
		puntoEntradaNivel p = e.AddComponent<puntoEntradaNivel>();
		p.idNivelMostrar = mostrar;
		p.TextoMostrar = titulo;
		return e;
	}

	/// <summary>A map scene with game4x4 and one mission level: two checkpoints in order and two coins.</summary>
	GameObject Mapa(int idNivel, int segundos, int oponentes, bool carrera = false)
	{
		Interfaz();
		var juego = new GameObject("Juego");
		// The object stays inactive while it is filled, so game4x4 and the level components wake
		// together, with every child in place, on SetActive(true).
		juego.SetActive(false);
		juego.AddComponent<game4x4>().configuraResultadoNivel = resultado;
		De<game4x4>(juego).puedoCrearCarro = true;
		De<manejadorDeCarros>(Hijo(juego, "carros", typeof(manejadorDeCarros))).listaCarro = new[] { prefabs.transform.GetChild(0).gameObject };
		GameObject nivel = Hijo(juego, "nivel" + idNivel);
		Entrada(nivel, idNivel, "Contra Reloj");
		GameObject ruta = Hijo(nivel, "puntos", typeof(MecanicaVerificaCapturaSecuencialDeObjetos));
		De<MecanicaVerificaCapturaSecuencialDeObjetos>(ruta).infoProgreso = De<Text>(GameObject.Find("Objetivos"));
		for (int i = 0; i < 2; i++)
			Hijo(ruta, "punto" + i, typeof(BoxCollider), typeof(AudioSource), typeof(ObjetoCapturableSecuencial), typeof(DestructorConEspera), typeof(EfectoSonidoBasico))
				.transform.position = new Vector3(0, 0, 100 * (i + 1));
		nivel4x4 n = nivel.AddComponent<nivel4x4>();
		n.idLevel = idNivel;
		n.tiempoParaCompletarEnSegundos = segundos;
		n.numeroOponentes = oponentes;
		n.modoCarrera = carrera;
		// Race levels get one lap and mission levels none.
		n.VueltasCircuito = carrera ? 1 : 0;
		GameObject monedas = Hijo(juego, "monedas", typeof(MecanicaVerificaTodosLosObjetosCapturados), typeof(OcultarObjetosCapturables));
		De<MecanicaVerificaTodosLosObjetosCapturados>(monedas).infoProgreso = De<Text>(Hijo(monedas, "info", typeof(Text)));
		// With two coins, the counter starts at "0/2".
		for (int i = 0; i < 2; i++)
			Hijo(monedas, "moneda", typeof(BoxCollider), typeof(AudioSource), typeof(ObjetoCapturable), typeof(capturarDinero4x4), typeof(DestructorConEspera), typeof(EfectoSonidoBasico));
		juego.SetActive(true);
		Host.Run(2);
		// The spawned player car is read only after the two steps.
		jugadorCarro = variablesGlobales4x4.carro;
		return juego;
	}

	/// <summary>
	/// The path uses currentLevel, so Punto finds checkpoints only when it equals the id given to
	/// Mapa, and returns null otherwise.
	/// </summary>
	GameObject Punto(GameObject juego, int i) { return juego.transform.Find("nivel" + variablesGlobales4x4.currentLevel + "/puntos/punto" + i)?.gameObject; }

	[Fact]
	public void Q1_PrimerInicioGuardaElPerfil4x4YElSiguienteLoCarga()
	{
		perfilJugador4x4 p = Arrancar();
		// The first start saves the default name and 100 money.
		Assert.Equal("nombre", PlayerPrefs.GetString("nombre"));
		Assert.Equal(100, PlayerPrefs.GetInt("dinero"));

		// Money becomes 100 plus 50, or 150. Car 2's parts, control 2, upgrade 88 and level 3 are
		// set, then saved and reloaded before the checks.
		p.agregarDinero(50);
		carroV1 c = p.carros[2];
		c.colorID = 7; c.rinesID = 40; c.snorkel = 88; c.efectoSucio = 1;
		p.setControlActual(2);
		p.mejoras += "88;";
		var n = new nivelBase();
		n.setNivelBase(3, 1, 1, 2, 41.5f);
		p.setNivel(n);
		PlayerPrefs.Save();
		PlayerPrefs.Reload();

		p = Arrancar();
		c = p.carros[2];
		Assert.Equal(new[] { 150, 7, 40, 88, 2 }, new[] { p.getDinero(), c.colorID, c.rinesID, c.snorkel, p.getControlActual() });
		Assert.Equal(1f, c.efectoSucio);
		Assert.True(p.tieneMejora(88));
		// Level 3 survives the round trip as the string ";3;1;2;41.5;1;".
		Assert.Equal(";3;1;2;41.5;1;", p.getNivel(3).toString());

		// A second inicializar, the game already loaded, keeps the saved profile.
		p.inicializar();
		Assert.Equal(new[] { 150, 150, 7 }, new[] { p.getDinero(), PlayerPrefs.GetInt("dinero"), p.carros[2].colorID });
	}

	[Fact]
	public void Q3_PuntosEnOrdenConBrujulaCompletanElNivelATiempo()
	{
		Arrancar();
		variablesGlobales4x4.currentLevel = 3;
		// Level 3 with a 60 second limit and one opponent, which is tagged Enemigo.
		GameObject juego = Mapa(3, 60, 1);
		game4x4 g = De<game4x4>(juego);
		GameObject ia = variablesGlobales4x4.carroOponente[0];
		Assert.Equal("Enemigo", ia.tag);
		Assert.True(De<menu>(GameObject.Find("startPanel")).isOpen);

		Text monedas = De<Text>(juego.transform.Find("monedas/info").gameObject);
		Assert.Equal("0/2", monedas.text);
		g.startGame();
		Host.Run(1);
		// After startGame, the rival's AI targets checkpoint 0.
		Assert.Same(Punto(juego, 0).transform, De<CarAIControl>(ia).target);
		// One coin adds 1 money (100 to 101) and moves the counter to "1/2".
		Toca(juego.transform.Find("monedas/moneda").gameObject, "OnTriggerEnter", jugadorCarro);
		Assert.Equal(101, variablesGlobales4x4.jugador.getDinero());
		Assert.Equal("1/2", monedas.text);
		// Touching checkpoint 1 out of order does not count: after checkpoint 0, the compass
		// points at checkpoint 1.
		Toca(Punto(juego, 1), "OnTriggerEnter", jugadorCarro);
		Toca(Punto(juego, 0), "OnTriggerEnter", jugadorCarro);
		brujula b = De<brujula>(GameObject.Find("brujula"));
		Assert.Same(Punto(juego, 1).transform, b.target);
		// Six seconds later the compass ghost shares that target and is further along z than the
		// car.
		Host.RunFor(6);
		fantasmaBrujula f = UnityEngine.Object.FindObjectOfType<fantasmaBrujula>();
		Assert.Same(b.target, f.target);
		Assert.True(f.transform.position.z > jugadorCarro.transform.position.z);

		// Finishing about 20 seconds in opens the result and saves nivel3 starting ";3;1;3;20". It
		// also unlocks level 4 and lights all three result stars.
		Host.RunFor(14);
		Toca(Punto(juego, 1), "OnTriggerEnter", jugadorCarro);
		Assert.True(De<menu>(GameObject.Find("result")).isOpen);
		Assert.StartsWith(";3;1;3;20", PlayerPrefs.GetString("nivel3"));
		Assert.StartsWith(";4;1;", PlayerPrefs.GetString("nivel4"));
		Assert.True(variablesGlobales4x4.nextLevel);
		Assert.Equal(new[] { 1f, 1f, 1f }, resultado.estrellas.Select(e => e.color.a));

		// nextLevel sets currentLevel to 4 and, within 1.5 seconds, requests map2.
		g.nextLevel();
		Host.RunFor(1.5f);
		Assert.Equal(4, variablesGlobales4x4.currentLevel);
		Assert.Equal("map2", UnityEngine.SceneManagement.SceneManager.Requested.Last());
	}

	[Fact]
	public void Q3_ElRivalQueCierraLaVueltaPrimeroHacePerderYElMenuRepiteOSale()
	{
		Arrancar();
		// PruebaTerreno is loaded first, so repeatGame's request repeats it before mainMenu asks
		// for GUI.
		UnityEngine.SceneManagement.SceneManager.LoadScene("PruebaTerreno");
		Host.Run(1);
		variablesGlobales4x4.currentLevel = 101;
		GameObject juego = Mapa(101, 120, 1, true);
		game4x4 g = De<game4x4>(juego);
		g.startGame();
		Host.RunFor(2);
		// While paused, the clock text stays the same over two seconds.
		g.pauseGame();
		string reloj = g.textTime.text;
		Host.RunFor(2);
		Assert.Equal(reloj, g.textTime.text);
		g.continueGame();

		// The rival closes the lap first, so the player finishing the route loses: level 101 stays
		// incomplete and 102 stays locked.
		Toca(Punto(juego, 1), "OnTriggerEnter", variablesGlobales4x4.carroOponente[0]);
		Toca(Punto(juego, 0), "OnTriggerEnter", jugadorCarro);
		Toca(Punto(juego, 1), "OnTriggerEnter", jugadorCarro);
		Assert.True(De<menu>(GameObject.Find("result")).isOpen);
		Assert.Equal(0, variablesGlobales4x4.jugador.getNivel(101).completo);
		Assert.Equal(0, variablesGlobales4x4.jugador.getNivel(102).desBloqueado);
		Assert.False(variablesGlobales4x4.nextLevel);

		g.repeatGame();
		g.mainMenu();
		Assert.Equal(new[] { "PruebaTerreno", "PruebaTerreno", "GUI" }, UnityEngine.SceneManagement.SceneManager.Requested);
	}

	[Fact]
	public void Q3_FueraDeTiempoTerminaSinEstrellasNiSiguienteNivel()
	{
		Arrancar();
		variablesGlobales4x4.currentLevel = 5;
		// A 10 second limit reached at 12 seconds saves nivel5 starting ";5;1;0;12" and leaves
		// level 6 locked.
		GameObject juego = Mapa(5, 10, 0);
		De<game4x4>(juego).startGame();
		Host.RunFor(12);
		Toca(Punto(juego, 0), "OnTriggerEnter", jugadorCarro);
		Toca(Punto(juego, 1), "OnTriggerEnter", jugadorCarro);
		Assert.StartsWith(";5;1;0;12", PlayerPrefs.GetString("nivel5"));
		Assert.Equal(0, variablesGlobales4x4.jugador.getNivel(6).desBloqueado);
		Assert.False(variablesGlobales4x4.nextLevel);
	}

	static selectLevelButton Boton(int id, menu carga)
	{
		// The level name is the Text on the button itself, while the stars, lock and best time are
		// children.
		GameObject g = Crear("nivel" + id, typeof(Text), typeof(selectLevelButton));
		selectLevelButton b = De<selectLevelButton>(g);
		b.idIndex = id;
		b.chargeScreen = carga;
		b.estrellas = new[] { 1, 2, 3 }.Select(i => De<Image>(Hijo(g, "estrella" + i, typeof(Image)))).ToArray();
		b.bloqueado = De<Image>(Hijo(g, "candado", typeof(Image)));
		b.nivelTexto = De<Text>(g);
		b.mejorTiempo = De<Text>(Hijo(g, "tiempo", typeof(Text)));
		return b;
	}

	static void Jugado(int id, int estrellas, float segundos)
	{
		// Records level id as played with the given star count and best time.
		var n = new nivelBase();
		n.setNivelBase(id, 1, 1, estrellas, segundos);
		variablesGlobales4x4.jugador.setNivel(n);
	}

	[Fact]
	public void Q2_SeleccionDeNivelMuestraBloqueoEstrellasYTiempoYCargaSuMapa()
	{
		Arrancar();
		Jugado(3, 2, 41.5f);
		idioma.idiomaActual = "English";
		Crear("variablesGlobales", typeof(variablesGlobales4x4));
		GameObject carga = Crear("cargando", typeof(CanvasGroup), typeof(menu), typeof(Text), typeof(textoDinamico));
		textoDinamico t = De<textoDinamico>(carga);
		t.usarIdiomaV2 = t.idiomaV2Compuesto = t.actualizarEnTiempoReal = true;
		t.tipoTexto = "nivelActual";
		selectLevelButton tres = Boton(3, De<menu>(carga)), cinco = Boton(5, De<menu>(carga));
		Host.Run(1);
		// Level 3 with two stars shows two stars, hides the third and its lock, and shows 41.5
		// seconds as "00:41.50". Level 5 was never played, so it shows a lock and no time.
		Assert.Equal(new[] { 1f, 1f, 0f, 0f }, tres.estrellas.Select(e => e.color.a).Append(tres.bloqueado.color.a));
		Assert.Equal("00:41.50", tres.mejorTiempo.text);
		Assert.Equal(1f, cinco.bloqueado.color.a);
		Assert.Equal("", cinco.mejorTiempo.text);

		// Locked level 5 leaves the load screen closed, while level 3 opens it with its composed
		// title.
		cinco.loadLevelId();
		Host.RunFor(1.5f);
		Assert.False(De<menu>(carga).isOpen);
		tres.loadLevelId();
		Host.Run(1);
		Assert.True(De<menu>(carga).isOpen);
		Assert.Equal("Time Trial <b>3</b>", De<Text>(carga).text);
		// A button for the current level (-1) shows that level's number too.
		selectLevelButton actual = Boton(-1, De<menu>(carga));
		Host.Run(1);
		actual.loadLevelId();
		Host.Run(1);
		Assert.Equal("Time Trial <b>3</b>", De<Text>(carga).text);
		// Right after loading no scene has been requested. After 1.1 more seconds, PruebaTerreno
		// has been requested exactly once.
		Assert.Empty(UnityEngine.SceneManagement.SceneManager.Requested);
		Host.RunFor(1.1f);
		Assert.Equal(new[] { "PruebaTerreno" }, UnityEngine.SceneManagement.SceneManager.Requested);
	}

	[Fact]
	public void Q2_PuntoDeEntradaDelMapaAbreSuVentanaYJugarCargaElNivelConSuNumero()
	{
		Arrancar();
		Jugado(3, 2, 41.5f);
		idioma.idiomaActual = "English";
		// The map runs at currentLevel 1001 while its entry marker shows level 3.
		variablesGlobales4x4.currentLevel = 1001;
		GameObject juego = Mapa(3, 60, 0);
		GameObject entrada = juego.transform.Find("nivel3/entrada").gameObject;
		// Entering and staying opens the confirm window titled for level 3, with two of the three
		// stars active.
		Toca(entrada, "OnTriggerEnter", jugadorCarro);
		Toca(entrada, "OnTriggerStay", jugadorCarro);
		GameObject confirma = GameObject.Find("menuConfirmaNivel");
		Assert.True(De<menu>(confirma).isOpen);
		Assert.Equal("Time Trial <b>3</b>", De<Text>(confirma).text);
		Assert.Equal(new[] { true, true, false }, entrada.GetComponentsInChildren<estrella3D>(true).Select(e => e.gameObject.activeSelf));

		// newLevel sets currentLevelToShow to 3 and, after about a second, requests PruebaTerreno.
		De<game4x4>(juego).newLevel();
		Host.RunFor(1.1f);
		Assert.Equal(3, variablesGlobales4x4.currentLevelToShow);
		Assert.Equal("PruebaTerreno", UnityEngine.SceneManagement.SceneManager.Requested.Last());
	}

	/// <summary>The parking map: gameParking and one level with two parking zones and one obstacle.</summary>
	GameObject Estacionamiento(int idNivel)
	{
		Interfaz();
		var juego = new GameObject("Parking");
		juego.SetActive(false);
		juego.AddComponent<gameParking>().configuraResultadoNivel = resultado;
		De<manejadorDeCarros>(Hijo(juego, "carros", typeof(manejadorDeCarros))).listaCarro = new[] { prefabs.transform.GetChild(0).gameObject };
		GameObject nivel = Hijo(juego, "nivel");
		Entrada(nivel, idNivel, "Estacionar");
		// fallo holds a cone obstacle, and exito holds two zones that all have to be entered.
		Hijo(Hijo(nivel, "fallo", typeof(mecanicaVerificaParkingFallido)), "cono", typeof(BoxCollider), typeof(confirmaContactoObjeto));
		GameObject exito = Hijo(nivel, "exito", typeof(mecanicaVerificaParkingExitoso));
		for (int i = 1; i <= 2; i++) Hijo(exito, "zona" + i, typeof(BoxCollider), typeof(confirmaEntradaAlObjeto));
		NivelParking n = nivel.AddComponent<NivelParking>();
		n.idLevel = idNivel;
		n.tiempoParaCompletarEnSegundos = 60;
		variablesGlobales4x4.currentLevel = idNivel;
		juego.SetActive(true);
		Host.Run(2);
		// The zones are touched with the car's carroceria child, not its root.
		jugadorCarro = variablesGlobales4x4.carro.transform.Find("carroceria").gameObject;
		// startGame runs here, so each parking test begins with the clock running.
		De<gameParking>(juego).startGame();
		return juego;
	}

	[Fact]
	public void Q4_EstacionarEnTodasLasZonasCompletaElNivelUnoYDesbloqueaElSiguiente()
	{
		Arrancar();
		GameObject juego = Estacionamiento(1);
		Host.RunFor(10);
		// After 10 seconds, zone 1 alone does not finish the level.
		Toca(juego.transform.Find("nivel/exito/zona1").gameObject, "OnTriggerStay", jugadorCarro);
		Host.Run(1);
		Assert.False(De<menu>(GameObject.Find("result")).isOpen);
		Toca(juego.transform.Find("nivel/exito/zona2").gameObject, "OnTriggerStay", jugadorCarro);
		Host.Run(1);
		// Zone 2 completes it: money becomes 101, nivel1 starts ";1;1;3;10", level 2 unlocks and
		// three stars light.
		Assert.True(De<menu>(GameObject.Find("result")).isOpen);
		Assert.Equal(101, PlayerPrefs.GetInt("dinero"));
		Assert.StartsWith(";1;1;3;10", PlayerPrefs.GetString("nivel1"));
		Assert.StartsWith(";2;1;", PlayerPrefs.GetString("nivel2"));
		Assert.True(variablesGlobales4x4.nextLevel);
		Assert.Equal(3, resultado.estrellas.Count(e => e.color.a == 1f));
	}

	[Fact]
	public void Q4_TocarUnObstaculoHacePerderSinPremioNiRecord()
	{
		Arrancar();
		GameObject juego = Estacionamiento(52);
		Host.RunFor(3);
		// The cone ends the level as a loss: the result opens, gameQuavoRo.pause is set, money
		// stays 100, level 52 stays incomplete and 53 stays locked.
		Toca(juego.transform.Find("nivel/fallo/cono").gameObject, "OnTriggerEnter", jugadorCarro);
		Host.Run(1);
		Assert.True(De<menu>(GameObject.Find("result")).isOpen);
		Assert.True(gameQuavoRo.pause);
		Assert.Equal(100, PlayerPrefs.GetInt("dinero"));
		Assert.Equal(0, variablesGlobales4x4.jugador.getNivel(52).completo);
		Assert.Equal(0, variablesGlobales4x4.jugador.getNivel(53).desBloqueado);
	}
}
