/*
 * Builds a race scene out of bare GameObjects and runs it frame by frame to check road building, a
 * story race, crashes in the quick and arcade modes, and a transport level. Perfil sets the static
 * profile and the chosen car. Carrera then builds the scene: prefabs hang under one inactive
 * holder through Molde, and Moldes uses reflection to point every numbered prefab field at one of
 * them. Choca stands in for a collision by sending OnTriggerEnter to the player's front sensor,
 * and Boton taps a botonSimple directly; each test then reads static game state and PlayerPrefs.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CarreraTests : Escena
{
	/// <summary>
	/// Inactive holder for the prefabs of the scene being built; Carrera clears it so each scene
	/// gets a fresh one.
	/// </summary>
	GameObject moldes;

	/// <summary>The profile and the game's tables, as the first scene leaves them; car 3 bought in the garage.</summary>
	void Perfil(int modo, int nivel)
	{
		Crear("Perfil", typeof(PerfilJugador), typeof(variablesGolbales), typeof(costo));
		Host.Run(1);
		PerfilJugador.MiCarro[3].bloqueado = false;
		variablesGolbales.estado = "menuCarro";
		variablesGolbales.modoJuego = modo;
		Nivel.nivelID = nivel;
		NavegarCarros.actual = 0;
		// Sixty slots of chosen car ids; with actual at 0, slot 0 holds car 3.
		NavegarCarros.listaIdCArros = new int[60];
		NavegarCarros.listaIdCArros[0] = 3;
	}

	/// <summary>A prefab: it only runs once instantiated.</summary>
	GameObject Molde(string nombre, params Type[] tipos)
	{
		// An inactive parent keeps every prefab under it inactive in the hierarchy, so their
		// scripts do not run, while copies made without this parent come out active.
		if (moldes == null) { moldes = new GameObject("moldes"); moldes.SetActive(false); }
		return Hijo(moldes, nombre, tipos);
	}

	static GameObject Hijo(GameObject padre, string nombre, params Type[] tipos)
	{
		var g = new GameObject(nombre);
		g.transform.SetParent(padre.transform);
		foreach (Type t in tipos) g.AddComponent(t);
		return g;
	}

	/// <summary>Sets each numbered prefab field (carro1..carro10e, terreno..terreno20, ...) to one prefab.</summary>
	static void Moldes(Component c, string campo, GameObject molde)
	{
		// GetFields returns public fields only. The pattern is the field name, then digits, then
		// an optional e, so with campo "carro" it matches carro, carro1 and carro10e but not
		// carroActual.
		foreach (var f in c.GetType().GetFields().Where(f => Regex.IsMatch(f.Name, "^" + campo + @"\d*e?$")))
			f.SetValue(c, molde);
	}

	/// <summary>
	/// Ids used below: 1 nitro, 2 bumper, 3 repair, 100 credits.
	/// </summary>
	GameObject Poder(int id)
	{
		var p = Molde("poder" + id, typeof(BoxCollider), typeof(AudioSource), typeof(poder));
		p.GetComponent<poder>().id = id;
		Hijo(p, "malla", typeof(MeshRenderer), typeof(ParticleSystem));
		return p;
	}

	/// <summary>The race scene: juego, its menus, the car factory and the level's generators.</summary>
	juego Carrera(int idCarro)
	{
		moldes = null;
		Crear("Globales", typeof(variablesGolbales));
		var efecto = Molde("efecto");
		var auto = Molde("auto", typeof(Rigidbody), typeof(carro));
		auto.GetComponent<carro>().id = idCarro;
		Hijo(auto, "delantero", typeof(BoxCollider), typeof(SensorDelantero));
		Hijo(auto, "trasero", typeof(BoxCollider), typeof(sensorTrasero));
		Moldes(Hijo(auto, "parachoques", typeof(BoxCollider), typeof(parachoques)).GetComponent<parachoques>(), "skinParachoque", efecto);
		Moldes(Hijo(auto, "nitro", typeof(manejadorNitro)).GetComponent<manejadorNitro>(), "nitro", efecto);
		Hijo(auto, "reparacion", typeof(ParticleSystem), typeof(reparacion), typeof(manejadorReparacion))
			.GetComponent<manejadorReparacion>().particulas = new[] { efecto, efecto, efecto, efecto };

		var fabrica = new GameObject("NavegarCarros");
		// Kept inactive so that NavegarCarros does not run on its own; juego reaches its car
		// prefab fields through navegarCarros.
		fabrica.SetActive(false);
		Moldes(fabrica.AddComponent<NavegarCarros>(), "carro", auto);

		foreach (string m in new[] { "PausaMenu", "Resultado_Arcade", "Resultado_Historia" })
			Crear(m, typeof(CanvasGroup), typeof(menu));
		// publicidad sits on the juego object, and p points at that same instance.
		var j = Crear("Juego", typeof(publicidad), typeof(juego)).GetComponent<juego>();
		j.navegarCarros = fabrica;
		j.p = j.GetComponent<publicidad>();
		Crear("Nivel", typeof(Nivel));

		var terreno = Crear("Terreno", typeof(TerrenoControlador)).GetComponent<TerrenoControlador>();
		Moldes(terreno, "terreno", Molde("pieza", typeof(MovimientoTerreno)));
		terreno.proximoEntreTerreno = 60;

		var oponente = Molde("oponente", typeof(BoxCollider), typeof(Rigidbody), typeof(oponente));
		oponente.GetComponent<oponente>().sonidos = new[] { new AudioClip(), new AudioClip() };
		var enemigos = Crear("Enemigos", typeof(generarEnemigos));
		// Traffic and powers spawn 60 units along x; the story test treats powers that have
		// reached negative x as driven into.
		enemigos.transform.position = new Vector3(60, 0, 0);
		Moldes(enemigos.GetComponent<generarEnemigos>(), "oponente", oponente);

		var obstaculo = Molde("obstaculo", typeof(BoxCollider), typeof(Rigidbody), typeof(objetosActivos));
		obstaculo.GetComponent<objetosActivos>().salta = true;
		var objetos = Crear("Objetos", typeof(GeneradorObjetos), typeof(ControladorObjetos));
		objetos.GetComponent<GeneradorObjetos>().objeto = obstaculo;
		objetos.GetComponent<GeneradorObjetos>().generarRandom = true;
		objetos.GetComponent<GeneradorObjetos>().recorridoMinimo = 100;
		objetos.GetComponent<GeneradorObjetos>().recorridoMaximo = 200;
		objetos.GetComponent<ControladorObjetos>().finNivel = efecto;

		var poderes = Crear("Poderes", typeof(GenerarPoderes)).GetComponent<GenerarPoderes>();
		poderes.transform.position = new Vector3(60, 0, 0);
		poderes.nitro = Poder(1);
		poderes.parachoques = Poder(2);
		poderes.reparacion = Poder(3);
		poderes.creditos = Poder(100);
		return j;
	}

	static botonSimple Boton(juego j, string modo)
	{
		var b = new GameObject(modo, typeof(botonSimple)).GetComponent<botonSimple>();
		b.juegoAcual = j;
		b.modoBoton = modo;
		return b;
	}

	static Text Etiqueta(string tipo)
	{
		var g = new GameObject(tipo, typeof(Text), typeof(ActualizarTexto));
		g.GetComponent<ActualizarTexto>().tipo = tipo;
		return g.GetComponent<Text>();
	}

	/// <summary>The player's car drives into the object: its front sensor's trigger, if its collider is on.</summary>
	static void Choca(Component otro)
	{
		// While the front collider is disabled the car takes no hit, so nothing is sent.
		var sensor = UnityEngine.Object.FindObjectOfType<SensorDelantero>();
		if (sensor.GetComponent<Collider>().enabled) sensor.SendMessage("OnTriggerEnter", otro.GetComponent<Collider>());
	}

	[Fact]
	public void EnElModoNivelElCaminoSigueTrasSuUltimoTramoYSaleUnCreditoCadaIntervalo()
	{
		Crear("Globales", typeof(variablesGolbales));
		PerfilJugador.juegoActivo = true;
		variablesGolbales.modoJuego = 1;
		// Level-mode road table: section 0 is type 1 for 80 and section 1 is type 4 for 120, and
		// the other entries stay 0.
		Nivel.tipoCaminoEstatico = new int[25];
		Nivel.distanciaCaminoEstatico = new float[25];
		Nivel.tipoCaminoEstatico[0] = 1; Nivel.distanciaCaminoEstatico[0] = 80;
		Nivel.tipoCaminoEstatico[1] = 4; Nivel.distanciaCaminoEstatico[1] = 120;
		Nivel.distanciaGenerarCreditos = 50;
		// Only the credit prefab is set, and powers come every 5000, beyond the 1000 driven, so
		// the poder objects counted below are credit drops.
		Nivel.distaciaGenerarPoderes = 5000;
		var terreno = Crear("Terreno", typeof(TerrenoControlador)).GetComponent<TerrenoControlador>();
		Moldes(terreno, "terreno", Molde("pieza"));
		// Only pieza4 gets a BoxCollider, so its copies can be counted by collider; Unity gives
		// copies a (Clone) suffix, which StartsWith still matches.
		terreno.terreno4 = Molde("pieza4", typeof(BoxCollider));
		terreno.proximoEntreTerreno = 10;
		Crear("Poderes", typeof(GenerarPoderes)).GetComponent<GenerarPoderes>().creditos = Poder(100);
		// 200 frames with the distance rising 5 per frame. The table ends at 200, and the road
		// past that point is built from the last section's type 4.
		for (juego.recorrido = 0; juego.recorrido < 1000; juego.recorrido += 5) Host.Run(1);
		Assert.True(UnityEngine.Object.FindObjectsOfType<BoxCollider>().Count(c => c.name.StartsWith("pieza4")) > 50);
		Assert.Equal(new[] { 0, 1, 1, 0 }, variablesGolbales.carrilDisponible);
		Assert.Equal(18, UnityEngine.Object.FindObjectsOfType<poder>().Length);
	}

	static bool Menu(string nombre) { return GameObject.Find(nombre).GetComponent<menu>().isOpen; }

	[Fact]
	public void UnaCarreraDeHistoriaLlegaALaMetaYPagaElNivel()
	{
		Perfil(1, 1);
		int credito = PerfilJugador.credito;
		juego j = Carrera(3);
		// Two frames of 0.05 s place the car in lane 2.
		Host.Run(2, 0.05f);
		Assert.Equal(2, carro.miCarril);
		Host.Press(KeyCode.D);
		Host.Run(1, 0.05f);
		Assert.Equal(3, carro.miCarril);
		Boton(j, "derecha").OnMouseDown();
		Assert.Equal(2, carro.miCarril);

		Choca(UnityEngine.Object.FindObjectOfType<oponente>());
		Choca(UnityEngine.Object.FindObjectOfType<objetosActivos>());
		// One hit on traffic and one on an obstacle leave 6 lives.
		Assert.Equal(6, juego.vida);

		j.pausa();
		float recorrido = juego.recorrido;
		Host.Run(10, 0.05f);
		Assert.True(Menu("PausaMenu"));
		// While paused, ten frames add no distance.
		Assert.Equal(recorrido, juego.recorrido);
		j.continuar();

		var usar = Boton(j, "poder0");
		bool nitro = false;
		// Up to 1000 rounds of five frames each. Every round drives into the powers that reached
		// negative x and taps power 0, and nitro records whether nitro was ever on.
		for (int i = 0; !juego.finJuego && i < 1000; i++)
		{
			Host.Run(5, 0.05f);
			foreach (poder p in UnityEngine.Object.FindObjectsOfType<poder>().Where(p => p.transform.position.x < 0)) Choca(p);
			usar.OnMouseDown();
			nitro |= juego.nitroActivo;
		}
		Assert.True(nitro);
		Assert.True(Menu("Resultado_Historia"));
		// Story pay is 9.2% of the points, truncated: 1000 points pay 92 credits.
		Assert.Equal(credito + (int)(juego.puntosPartida * 0.092), PerfilJugador.credito);
		Assert.Equal(1, PerfilJugador.MiNivel[1].completoObjetivo2);
		Assert.Equal("True", PlayerPrefs.GetString("nivel1completo"));
		Assert.False(PerfilJugador.MiNivel[2].bloqueado);
		Assert.Equal("False", PlayerPrefs.GetString("nivel2bloqueado"));
	}

	/// <summary>Two cars of traffic hit head-on: enough to wreck cars 3 and 33.</summary>
	static void Choque()
	{
		foreach (oponente o in UnityEngine.Object.FindObjectsOfType<oponente>().Take(2)) Choca(o);
		Host.Run(1, 0.05f);
	}

	[Fact]
	public void UnChoqueTerminaLaCarreraRapidaYLaArcadeYElKilometrajeRevelaUnCarro()
	{
		// A quick run (mode 0) on level 81 pays 9.2%, so 400 points give 36 credits.
		Perfil(0, 81);
		int credito = PerfilJugador.credito;
		Carrera(3);
		Host.Run(40, 0.05f);
		Choque();
		Assert.True(Menu("Resultado_Arcade"));
		Assert.Equal(credito + (int)(juego.puntosPartida * 0.092f), PerfilJugador.credito);

		Host.Reset(false);
		// Arcade (mode 2) pays 25%, so 400 points give 100. Pushing car 3 from 99.99 past 100 km
		// saves car 33 as visible, and the best distance of 50000 outlasts the shorter run.
		variablesGolbales.modoJuego = 2;
		PerfilJugador.MiCarro[3].kilometraje = 99.99f;
		credito = PerfilJugador.credito;
		int experiencia = PerfilJugador.experiancia;
		PerfilJugador.MiNivel[81].mejorDistanciaTotal = 50000;
		Carrera(3);
		Host.Run(40, 0.05f);
		Choque();
		Assert.True(Menu("Resultado_Arcade"));
		Assert.Equal(credito + (int)(juego.puntosPartida * 0.25f), PerfilJugador.credito);
		Assert.True(PerfilJugador.MiCarro[3].kilometraje > 100);
		Assert.True(PerfilJugador.experiancia > experiencia);
		Assert.Equal("True", PlayerPrefs.GetString("carro33visible"));
		Assert.Equal(50000, PerfilJugador.MiNivel[81].mejorDistanciaTotal);

		Host.Reset(false);
		PerfilJugador.MiCarro[33].bloqueado = false;
		PerfilJugador.MiCarro[33].kilometraje = 100;
		// Car 33, unlocked at 100 km, runs the third race; afterwards the credit in memory matches
		// the saved one.
		NavegarCarros.listaIdCArros[0] = 33;
		Carrera(33);
		Host.Run(40, 0.05f);
		Choque();
		Assert.True(Menu("Resultado_Arcade"));
		Assert.Equal(PerfilJugador.credito, PlayerPrefs.GetInt("credito"));
	}

	[Fact]
	public void ElTransporteEligeUnaCargaYPagaLoQueQuedaDeElla()
	{
		Perfil(1, 0);
		juego.recorrido = 700;
		var niveles = Crear("Niveles", typeof(mnivel)).GetComponent<mnivel>();
		Text precio = Etiqueta("costoTrasporte2");
		Host.Run(1);
		niveles.setNivel(20);
		niveles.IniciarJuego();
		// Once level 20 is picked, the costoTrasporte2 label reads 400.
		Assert.Equal("400", precio.text);
		Crear("Cargas", typeof(trasporte)).GetComponent<trasporte>().elegirCarga(1);
		Host.Run(1);
		Assert.Equal("rural", Application.loadedLevelName);

		int credito = PerfilJugador.credito;
		Carrera(3);
		Text pagoReal = Etiqueta("pagoReal"), pagoTransporte = Etiqueta("pagoTransporte");
		var barra = new GameObject("vidaCarga", typeof(Image), typeof(barraDinamica));
		barra.GetComponent<barraDinamica>().modoBarra = "vidaTrasporte";
		Host.Run(3, 0.05f);
		Assert.Equal(580, Nivel.distanciaEstatica);
		Choca(UnityEngine.Object.FindObjectOfType<oponente>());
		for (int i = 0; !juego.finJuego && i < 3000; i++) Host.Run(1, 0.05f);
		// One more frame runs after the end before the bar and the labels are read.
		Host.Run(1, 0.05f);
		// After one hit the cargo bar stands at 0.94, and 94% of the 400 price is the 376 paid on
		// top of 9.2% of the points.
		Assert.Equal(0.94f, barra.transform.localScale.x);
		Assert.Equal(credito + (int)(juego.puntosPartida * 0.092) + 376, PerfilJugador.credito);
		Assert.Equal("376 (94%)", pagoReal.text);
		Assert.Equal(idioma.creditos + " 376 (94%)", pagoTransporte.text);
	}
}
