/*
 * Drives the 4x4 game's shop, mud and wash, roulette and control choice through scenes built from
 * plain objects, then checks the car, the UI and PlayerPrefs. Each test first calls Inicio for a
 * fresh profile, then the builders (Items, Carro, Tienda, Ruleta, Control) create the scene
 * objects. Host.Run advances frames so their start-up code runs before the checks. The persistence
 * tests save and reload PlayerPrefs, call Host.Reset(false) and start again, expecting the saved
 * values back.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>4x4 game: shop (Q5), mud and wash (Q6), roulette (Q7), steering control (Q9).</summary>
public class Tienda4x4Tests : Escena
{
	/// <summary>A start of the 4x4 game: variablesGlobales4x4 builds the profile once a process.</summary>
	static perfilJugador4x4 Inicio()
	{
		// Clearing the flag and building a new profile by hand gives each test, and each restart,
		// a new profile; the sums below show it starts with 100 money (100 − 10 for paint leaves
		// 90).
		variablesGlobales4x4.juegoCargado = false;
		variablesGlobales4x4.jugador = new perfilJugador4x4();
		variablesGlobales4x4.jugador.inicializar();
		return variablesGlobales4x4.jugador;
	}

	/// <summary>The scene's item list (31 paints at 10, 20 rims at 20, 40 accessories at 30), loaded
	/// by variablesGlobales4x4 as the shop opens.</summary>
	static void Items()
	{
		ListaDeItems lista = Crear("listaDeItems", typeof(ListaDeItems)).GetComponent<ListaDeItems>();
		// The tests rely on ids running on across the three lists: paints 0–30, rims 31–50,
		// accessories 51–90, matching the icon ranges in Ruleta; so id 48 is the 18th rim,
		// itemRin17.
		lista.idsAutomaticos = true;
		lista.colores = Lista<itemColor>(31, 10);
		lista.rines = Lista<itemRin>(20, 20);
		lista.accesorios = Lista<ItemAccesorio>(40, 30);
		Crear("Globales", typeof(variablesGlobales4x4)).GetComponent<variablesGlobales4x4>().iniciaizarItems();
	}

	/// <summary>
	/// Creates n items of one type, all at the same cost, each with an icon named by its index in
	/// the list, so the pop-up for paint 5 shows icono5.
	/// </summary>
	static T[] Lista<T>(int n, int costo) where T : item
	{
		return Enumerable.Range(0, n).Select(i =>
		{
			T it = Crear(typeof(T).Name + i, typeof(T)).GetComponent<T>();
			it.costo = costo;
			it.icono = Sprite.Blank("icono" + i);
			return it;
		}).ToArray();
	}

	/// <summary>The player's car: mud projector, a body with its paint and glass materials, a rim
	/// holder and nine accessory mount points (the roof lights' model set).</summary>
	static GameObject Carro()
	{
		// The tests read the Projector's enabled flag as the car's dirt state.
		GameObject carro = Crear("Carro", typeof(BoxCollider), typeof(Projector), typeof(efectoBarroConProyector), typeof(carroV1));
		variablesGlobales4x4.carro = carro;
		GameObject cuerpo = Crear("Carroceria", typeof(MeshRenderer), typeof(colorCarro));
		// Material 0 is the paint that Pintura reads; material 1 is glass, which must stay white
		// while a paint is previewed.
		cuerpo.GetComponent<MeshRenderer>().materials = new[] { new Material { name = "carroseria" }, new Material { name = "vidrio" } };
		cuerpo.transform.SetParent(carro.transform);
		cauchos rin = Crear("Rin", typeof(cauchos)).GetComponent<cauchos>();
		rin.transform.SetParent(carro.transform);
		// Only these three rim models are given; the tests expect rin1 on the car at first and
		// rin4 after rim 34, read from the clone's name.
		rin.caucho1 = Crear("rin1");
		rin.caucho3 = Crear("rin3");
		rin.caucho4 = Crear("rin4");
		ManejadorPuntoDeMontajeAccesorio montaje = Crear("Montaje", typeof(ManejadorPuntoDeMontajeAccesorio)).GetComponent<ManejadorPuntoDeMontajeAccesorio>();
		montaje.transform.SetParent(carro.transform);
		montaje.lucesTecho = new[] { Crear("lucesTecho0") };
		// Point 1 is where the roof lights (id 57) are expected to mount; Montados counts the
		// children under a point.
		for (int i = 0; i < 9; i++) Crear("Punto" + i, typeof(puntoDeMontajeAccesorio)).transform.SetParent(montaje.transform);
		return carro;
	}

	static Color Pintura(GameObject carro) { return carro.GetComponentInChildren<MeshRenderer>().materials[0].color; }
	static string Rin(GameObject carro) { return carro.GetComponentInChildren<cauchos>().transform.GetChild(0).name; }
	static int Montados(GameObject carro, int punto) { return carro.GetComponentsInChildren<puntoDeMontajeAccesorio>()[punto].transform.childCount; }

	/// <summary>
	/// Holds the shop UI: the buy pop-up and its button, the pending-purchase list with its row
	/// prefab, and the container for item buttons.
	/// </summary>
	class Tienda
	{
		public menu popUp, pendientes;
		public buttonBuy comprar;
		public Image iconoPopUp;
		public GameObject botones;
		public BuyLastItemsController ultimos;

		public Tienda()
		{
			popUp = Crear("PopUpCompra", typeof(CanvasGroup), typeof(menu), typeof(comprarItem)).GetComponent<menu>();
			iconoPopUp = Crear("IconoPopUp", typeof(Image)).GetComponent<Image>();
			comprar = Crear("Comprar", typeof(AudioSource), typeof(buttonBuy)).GetComponent<buttonBuy>();
			comprar.transform.SetParent(popUp.transform);
			comprar.exito = new AudioClip { name = "exito" };
			comprar.fracaso = new AudioClip { name = "fracaso" };
			// The same container is given to the pending list below; Boton puts every item button
			// in it.
			botones = comprar.contenedorBotones = Crear("Botones");
			GameObject fila = Crear("Fila", typeof(Image), typeof(BuyLastItem));
			BuyLastItem b = fila.GetComponent<BuyLastItem>();
			b.icon = fila.GetComponent<Image>();
			b.itemName = Crear("Nombre", typeof(Text)).GetComponent<Text>();
			b.itemCost = Crear("Costo", typeof(Text)).GetComponent<Text>();
			b.itemName.transform.SetParent(fila.transform);
			b.itemCost.transform.SetParent(fila.transform);
			ultimos = Crear("SinComprar", typeof(CanvasGroup), typeof(menu), typeof(BuyLastItemsController)).GetComponent<BuyLastItemsController>();
			pendientes = ultimos.GetComponent<menu>();
			ultimos.itemPrefab = fila;
			ultimos.content = Crear("Contenido");
			ultimos.contenedorBotones = botones;
		}

		/// <summary>
		/// The Candado image's alpha is the lock state the tests read: 1 while locked, 0 once
		/// owned.
		/// </summary>
		public buttonItem Boton(int id)
		{
			buttonItem b = Crear("Item" + id, typeof(Image), typeof(buttonItem)).GetComponent<buttonItem>();
			b.transform.SetParent(botones.transform);
			b.id = id;
			b.PopUpCompra = popUp.gameObject;
			b.ImagenIconoPopUp = iconoPopUp;
			b.itemName = Crear("Nombre", typeof(Text)).GetComponent<Text>();
			b.bloqueado = Crear("Candado", typeof(Image)).GetComponent<Image>();
			return b;
		}
	}

	[Fact]
	public void TiendaMuestraElItemEnElCarroLoCobraYCompraLosPendientesJuntos()
	{
		perfilJugador4x4 jugador = Inicio();
		Items();
		GameObject carro = Carro();
		Tienda t = new Tienda();
		// Following the id ranges in Items: 5 is a paint, 33 and 34 are rims, 57 is an accessory.
		buttonItem pintura = t.Boton(5), rin33 = t.Boton(33), rin34 = t.Boton(34), luces = t.Boton(57);
		Host.Run(1);
		Assert.Equal(1f, pintura.bloqueado.color.a);

		pintura.click();
		Host.Run(1);
		Assert.True(t.popUp.isOpen);
		Assert.Equal("icono5", t.iconoPopUp.sprite.name);
		Assert.Equal(coloresQuavoRo.colorPintura[5], Pintura(carro));
		Assert.Equal(Color.white, carro.GetComponentInChildren<MeshRenderer>().materials[1].color);
		// Paint 5 costs 10, so the buy leaves 100 − 10 = 90, saved under dinero, and stores 5 as
		// car 0's colour.
		t.comprar.buy();
		Host.Run(1);
		Assert.False(t.popUp.isOpen);
		Assert.Equal("exito", t.comprar.GetComponent<AudioSource>().clip.name);
		Assert.Equal(0f, pintura.bloqueado.color.a);
		Assert.Equal(90, PlayerPrefs.GetInt("dinero"));
		Assert.Equal(5, PlayerPrefs.GetInt("carro0color"));

		// The player tries two rims, keeps the second, adds roof lights, then leaves the shop.
		rin33.click();
		rin34.click();
		luces.click();
		Host.Run(1);
		Assert.Equal("rin4(Clone)", Rin(carro));
		Assert.Equal(1, Montados(carro, 1));
		t.ultimos.mostrarListaSinComprar();
		Host.Run(1);
		Assert.True(t.pendientes.isOpen);
		// Only the last rim tried (34, cost 20) and the lights (cost 30) are pending, since rim 34
		// replaced rim 33; buying both leaves 90 − 20 − 30 = 40.
		Assert.Equal(new[] { "x20", "x30" }, t.ultimos.content.GetComponentsInChildren<BuyLastItem>().Select(b => b.itemCost.text));
		t.ultimos.comprarMejoras();
		Assert.Equal(40, jugador.getDinero());
		Assert.True(jugador.tieneMejora(34) && jugador.tieneMejora(57));
		Assert.False(jugador.tieneMejora(33));
		Assert.Equal(0f, luces.bloqueado.color.a);
	}

	[Fact]
	public void SinDineroNoSeCompraYLosPendientesSeRetiranDelCarro()
	{
		perfilJugador4x4 jugador = Inicio();
		Items();
		GameObject carro = Carro();
		Tienda t = new Tienda();
		buttonItem pintura = t.Boton(5), rin = t.Boton(33), luces = t.Boton(57);
		Host.Run(1);
		// 100 − 95 leaves 5, below every cost: paint 10, rim 20, accessory 30.
		jugador.descontarDinero(95);

		pintura.click();
		t.comprar.buy();
		Assert.True(t.popUp.isOpen);
		Assert.Equal("fracaso", t.comprar.GetComponent<AudioSource>().clip.name);
		Assert.False(jugador.tieneMejora(5));

		rin.click();
		luces.click();
		t.ultimos.mostrarListaSinComprar();
		// The unaffordable pending items are taken off the car: paint back to colour 0, rim back
		// to rin1, point 1 empty, money still 5.
		t.ultimos.comprarMejoras();
		Host.Run(1);
		Assert.Equal(5, jugador.getDinero());
		Assert.Equal(coloresQuavoRo.colorPintura[0], Pintura(carro));
		Assert.Equal("rin1(Clone)", Rin(carro));
		Assert.Equal(0, Montados(carro, 1));
	}

	/// <summary>A wheel's splash prefab: EfectoAgua over a particle system.</summary>
	static GameObject Salpicadura(string nombre)
	{
		GameObject s = Crear(nombre, typeof(EfectoAgua));
		Crear("Particulas", typeof(ParticleSystem)).transform.SetParent(s.transform);
		return s;
	}

	/// <summary>
	/// Finds the splash clone placed directly under the wheel and reports whether its particles are
	/// playing.
	/// </summary>
	static bool Salpica(GameObject rueda, string efecto)
	{
		return rueda.transform.Cast<Transform>().Single(t => t.name == efecto).GetComponentInChildren<ParticleSystem>().isPlaying;
	}

	[Fact]
	public void ElBarroEnsuciaElAguaYElLavadoPagadoLimpianYLaSuciedadVuelveAlIniciar()
	{
		perfilJugador4x4 jugador = Inicio();
		GameObject carro = Carro();
		CauchoCollider caucho = Crear("Rueda", typeof(WheelCollider), typeof(CauchoCollider)).GetComponent<CauchoCollider>();
		caucho.transform.SetParent(carro.transform);
		caucho.agua = Salpicadura("SplashAgua");
		caucho.barro = Salpicadura("SplashBarro");
		caucho.GetComponent<WheelCollider>().rpm = 300;
		GameObject barro = Crear("Barro", typeof(BoxCollider), typeof(barroAmbiente4x4), typeof(Liquido));
		barro.GetComponent<Liquido>().material = "Barro";
		GameObject agua = Crear("Agua", typeof(BoxCollider), typeof(aguaAmbiente4x4), typeof(Liquido));
		agua.GetComponent<Liquido>().material = "Agua";
		Button lavar = Crear("Lavar", typeof(Image), typeof(Button), typeof(botonLavarCarro)).GetComponent<Button>();
		Projector proyector = carro.GetComponent<Projector>();
		// At rest the car is clean (projector off) and the wash button is not interactable.
		Host.Run(2);
		Assert.False(proyector.enabled);
		Assert.False(lavar.interactable);

		// The triggers are sent by SendMessage with a collider; mud entered by the wheel dirties
		// the car, starts the mud splash and enables washing.
		barro.SendMessage("OnTriggerEnter", caucho.GetComponent<Collider>());
		Host.Run(1);
		Assert.True(proyector.enabled);
		Assert.True(Salpica(caucho.gameObject, "SplashBarro(Clone)"));
		Assert.True(lavar.interactable);
		barro.SendMessage("OnTriggerExit", caucho.GetComponent<Collider>());
		Assert.False(Salpica(caucho.gameObject, "SplashBarro(Clone)"));

		// Water is entered by the car body and then the wheel; afterwards the car is clean and the
		// water splash plays.
		agua.SendMessage("OnTriggerEnter", carro.GetComponent<Collider>());
		agua.SendMessage("OnTriggerEnter", caucho.GetComponent<Collider>());
		Assert.False(proyector.enabled);
		Assert.True(Salpica(caucho.gameObject, "SplashAgua(Clone)"));

		barro.SendMessage("OnTriggerEnter", caucho.GetComponent<Collider>());
		Host.Run(1);
		// Washing costs 3 (100 − 3 = 97) and saves carro0sucio as 0.
		lavar.onClick.Invoke();
		Assert.False(proyector.enabled);
		Assert.Equal(97, jugador.getDinero());
		Assert.Equal(0f, PlayerPrefs.GetFloat("carro0sucio"));

		// Muddy again, the run saves (a coin is picked up); the next start shows the mud.
		barro.SendMessage("OnTriggerEnter", caucho.GetComponent<Collider>());
		Crear("Moneda", typeof(capturarDinero4x4)).SendMessage("efecto");
		PlayerPrefs.Save();
		PlayerPrefs.Reload();
		Host.Reset(false);
		Inicio();
		proyector = Carro().GetComponent<Projector>();
		Host.Run(1);
		Assert.True(proyector.enabled);
	}

	/// <summary>The roulette screen: the wheel, its start/stop button, the prize pop-up with its icon
	/// and text, and the icon list.</summary>
	static rouletteSpin Ruleta()
	{
		listaIconos iconos = Crear("ListaDeIconos", typeof(listaIconos)).GetComponent<listaIconos>();
		// General icons are general100 to general104: the idle spin button expects general102, a
		// money prize general100 and no prize general101.
		iconos.iconosGenrales = Enumerable.Range(100, 5).Select(i => Sprite.Blank("general" + i)).ToArray();
		iconos.pinturas = new[] { Sprite.Blank("pintura") };
		// Rim and accessory icons carry the item id, so a rim prize with id 48 shows rin48.
		iconos.rines = Enumerable.Range(31, 20).Select(i => Sprite.Blank("rin" + i)).ToArray();
		iconos.accesorios = Enumerable.Range(51, 40).Select(i => Sprite.Blank("accesorio" + i)).ToArray();
		rouletteSpin ruleta = Crear("Ruleta", typeof(rouletteSpin)).GetComponent<rouletteSpin>();
		ruleta.buttonActionSpin = Crear("BotonRuleta", typeof(Image), typeof(iconHandler));
		GameObject texto = Crear("Texto", typeof(Text), typeof(textoDinamico));
		texto.transform.SetParent(ruleta.buttonActionSpin.transform);
		ruleta.prizePopUp = Crear("PopUpPremio", typeof(CanvasGroup), typeof(menu));
		Crear("Icono", typeof(Image), typeof(iconHandler)).transform.SetParent(ruleta.prizePopUp.transform);
		texto = Crear("Descripcion", typeof(Text), typeof(textoDinamico));
		texto.GetComponent<textoDinamico>().tipoTexto = "descripcionPremio";
		texto.GetComponent<textoDinamico>().actualizarEnTiempoReal = true;
		texto.transform.SetParent(ruleta.prizePopUp.transform);
		return ruleta;
	}

	static string Texto(GameObject o) { return o.GetComponentInChildren<Text>().text; }
	static string Icono(GameObject o) { return o.GetComponentInChildren<iconHandler>().GetComponent<Image>().sprite.name; }

	[Fact]
	public void LaRuletaCobraGiraSeDetieneYMuestraElPremio()
	{
		perfilJugador4x4 jugador = Inicio();
		Items();
		idiomaV2.idiomaActual = "English";
		rouletteSpin ruleta = Ruleta();
		Host.Run(1);
		Assert.Equal("Start Spin", Texto(ruleta.buttonActionSpin));
		Assert.Equal("general102", Icono(ruleta.buttonActionSpin));

		// The fixed seed makes the prize deterministic: rim 48. The spin costs 10 (100 → 90).
		Random.InitState(7);
		ruleta.startSpin();
		Assert.Equal(90, jugador.getDinero());
		// The first startSpin starts the wheel and flips the button to Stop Spin; the second stops
		// it, then the prize pop-up opens and the button reads Start Spin again.
		Host.RunFor(45);
		Assert.Equal("Stop Spin", Texto(ruleta.buttonActionSpin));
		ruleta.startSpin();
		Host.RunFor(30);
		Assert.True(ruleta.prizePopUp.GetComponent<menu>().isOpen);
		Assert.True(jugador.tieneMejora(48));
		Assert.Equal("rin48", Icono(ruleta.prizePopUp));
		Assert.Equal("Congratulations on your new item!! itemRin17", Texto(ruleta.prizePopUp));
		Assert.Equal("Start Spin", Texto(ruleta.buttonActionSpin));
	}

	[Fact]
	public void SinDineroLaRuletaNoGiraYLosSectoresDanDineroONada()
	{
		perfilJugador4x4 jugador = Inicio();
		Items();
		idiomaV2.idiomaActual = "English";
		rouletteSpin ruleta = Ruleta();
		Host.Run(1);
		jugador.descontarDinero(95);
		// With 5, below the spin cost of 10, the wheel does not turn and nothing is charged.
		ruleta.startSpin();
		Host.RunFor(1);
		Assert.Equal(0f, ruleta.transform.eulerAngles.z);
		Assert.Equal(5, jugador.getDinero());

		// unlockPrize is given a sector directly: sector 8 pays 30 (5 → 35), sector 3 gives
		// nothing.
		ruleta.unlockPrize(8);
		Host.Run(1);
		Assert.Equal(35, jugador.getDinero());
		Assert.Equal("general100", Icono(ruleta.prizePopUp));
		Assert.Equal("Congratulations you won money", Texto(ruleta.prizePopUp));
		ruleta.unlockPrize(3);
		Host.Run(1);
		Assert.Equal(35, jugador.getDinero());
		Assert.Equal("general101", Icono(ruleta.prizePopUp));
		Assert.Equal("No prize this time", Texto(ruleta.prizePopUp));

		// The last coins pay a spin: the wheel still stops and pays.
		jugador.descontarDinero(20);
		// 35 − 20 leaves 15, and this spin charges 10, leaving 5.
		ruleta.startSpin();
		Assert.Equal(5, jugador.getDinero());
		Host.RunFor(45);
		ruleta.startSpin();
		Host.RunFor(30);
		Assert.Equal("Start Spin", Texto(ruleta.buttonActionSpin));
	}

	[Fact]
	public void ElControlElegidoSeGuardaYVuelveAlIniciar()
	{
		Inicio();
		// The buttons control is the default; activarArrastrar swaps in the drag control and
		// destroys the buttons clone.
		controlMultiplexer control = Control();
		Host.Run(1);
		Assert.Equal("Botones(Clone)", control.controlAcual.name);
		control.activarArrastrar();
		Host.Run(1);
		Assert.Equal("Arrastrar(Clone)", control.controlAcual.name);
		Assert.Null(GameObject.Find("Botones(Clone)"));

		PlayerPrefs.Save();
		PlayerPrefs.Reload();
		Host.Reset(false);
		Inicio();
		control = Control();
		Host.Run(1);
		Assert.Equal("Arrastrar(Clone)", control.controlAcual.name);
	}

	/// <summary>
	/// The multiplexer instantiates the chosen one of these three, hence the (Clone) names checked
	/// above.
	/// </summary>
	static controlMultiplexer Control()
	{
		controlMultiplexer control = Crear("Control", typeof(controlMultiplexer)).GetComponent<controlMultiplexer>();
		control.acelerometro = Crear("Acelerometro");
		control.botones = Crear("Botones");
		control.arrastrar = Crear("Arrastrar");
		return control;
	}
}
