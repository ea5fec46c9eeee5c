/*
 * Drives each menu script through its buttons or methods and checks the scene it loads, plus the
 * static mode and level it sets. Host.Click names a button label, and Host.Drawn is compared with
 * the labels expected on screen. Garaje builds the profile, two car prefabs, the camera rig and
 * five menus wired into menuManager, and returns the purchase pop-up for the buying tests. Further
 * tests cover quick play and Escape, arcade zone selection and the cycle through the five
 * languages.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenusTests : Escena
{
	[Fact]
	public void LosMenusFijanModoNivelYEscena()
	{
		Crear("Menu", typeof(principal));
		// Clicking Acerca before the step adds the developer and design lines after the Play and
		// Acerca buttons.
		Host.Click("Acerca");
		Host.Run(1);
		Assert.Equal(new[] { "Play", "Acerca", idioma.desarrollador, idioma.disenno }, Host.Drawn);
		Host.Click("Play");
		Host.Run(1);
		Assert.Equal("menuModoJuego", Application.loadedLevelName);

		Crear("Menu", typeof(mjuego));
		// Historia sets modoJuego to 1 and loads MenuCarro.
		Host.Click("Historia");
		Host.Run(1);
		Assert.Equal(1, variablesGolbales.modoJuego);
		Assert.Equal("MenuCarro", Application.loadedLevelName);

		mnivel m = Crear("Niveles", typeof(mnivel)).GetComponent<mnivel>();
		Host.Run(1);
		// setNivel(12) followed by IniciarJuego gives nivelID 12 and the ciudad scene.
		m.setNivel(12);
		m.IniciarJuego();
		Host.Run(1);
		Assert.Equal(12, Nivel.nivelID);
		Assert.Equal("ciudad", Application.loadedLevelName);

		// The arcade zone montana gives nivelID 84 and loads its own scene.
		Crear("Zonas", typeof(mzonaarcade)).GetComponent<mzonaarcade>().IniciarJuego("montana");
		Host.Run(1);
		Assert.Equal(84, Nivel.nivelID);
		Assert.Equal("montana", Application.loadedLevelName);

		Crear("Fin", typeof(finJuego));
		Host.Click("Salir");
		Host.Run(1);
		Assert.Equal("MenuPrincipal", Application.loadedLevelName);
	}

	[Fact]
	public void JuegoRapidoEligeUnNivelArcadeYEscapeVuelveOSale()
	{
		// Indexed by nivelID minus 81, so 81 is autopista and 84 is montana. Quick play also
		// resets modoJuego from 2 to 0.
		string[] escenas = { "autopista", "rural", "ciudad", "montana" };
		manejadorMenu m = Crear("Menu", typeof(manejadorMenu)).GetComponent<manejadorMenu>();
		m.atras = "menuPrincipal";
		variablesGolbales.modoJuego = 2;
		m.cambiarScena("juegoRapido");
		Assert.Equal(0, variablesGolbales.modoJuego);
		Assert.InRange(Nivel.nivelID, 81, 84);
		Assert.Equal(escenas[Nivel.nivelID - 81], SceneManager.Requested.Last());
		Host.Run(1);

		// With atras set to menuPrincipal, Escape loads that scene without quitting. With atras
		// set to salir, Escape quits.
		m = Crear("Menu", typeof(manejadorMenu)).GetComponent<manejadorMenu>();
		m.atras = "menuPrincipal";
		Host.Run(1);
		Host.Press(KeyCode.Escape);
		Host.Run(1);
		Assert.Equal("menuPrincipal", Application.loadedLevelName);
		Assert.False(Application.HasQuit);

		Crear("Menu", typeof(manejadorMenu)).GetComponent<manejadorMenu>().atras = "salir";
		Host.Press(KeyCode.Escape);
		Host.Run(1);
		Assert.True(Application.HasQuit);
	}

	/// <summary>The garage scene: profile, prices, the car browser with its prefabs, the camera rig and the pop-ups.</summary>
	static (NavegarCarros nav, ConfigurarCarros conf, menu compra) Garaje(int credito)
	{
		Crear("Perfil", typeof(PerfilJugador), typeof(costo), typeof(variablesGolbales));
		Host.Run(1);
		// These statics are set after the profile step, so the loaded profile does not replace
		// them.
		PerfilJugador.credito = credito;
		PerfilJugador.modeloCarro = 0;
		NavegarCarros.actual = 0;
		NavegarCarros.mensajeCompra = 0;
		GameObject g = new GameObject("Carros");
		NavegarCarros nav = g.AddComponent<NavegarCarros>();
		// The prefab names come back as "carro3(Clone)" and "carro5(Clone)", which is how the test
		// tells which car is on show.
		nav.carro1 = new GameObject("carro3");
		nav.carro2 = new GameObject("carro5");
		ConfigurarCarros conf = Crear("Camara", typeof(publicidad), typeof(ConfigurarCarros)).GetComponent<ConfigurarCarros>();
		conf.p = conf.GetComponent<publicidad>();
		conf.menuConfiguracion = new GUIStyle();
		menu[] menus = new menu[5];
		for (int i = 0; i < 5; i++) menus[i] = Crear("Menu" + i, typeof(CanvasGroup), typeof(menu)).GetComponent<menu>();
		menuManager mm = Crear("Menus", typeof(menuManager)).GetComponent<menuManager>();
		// Five menus fill the manager's slots, and the third, the purchase pop-up, is the one
		// returned.
		mm.menuActual = menus[0]; mm.mensaje = menus[1]; mm.mensajeCompra = menus[2]; mm.mensajeAyuda = menus[3]; mm.mensajeMejora = menus[4];
		Host.Run(1);
		return (nav, conf, menus[2]);
	}

	[Fact]
	public void ElGarajeMuestraCompraYJuegaElCarro()
	{
		var (nav, conf, compra) = Garaje(5000);
		Assert.Equal("carro3(Clone)", nav.carroActual.name);
		nav.siguienteCarro();
		Host.Run(1);
		Assert.Equal("carro5(Clone)", nav.carroActual.name);
		// Dragging from x 100 to x 200 is expected to turn the car by minus 2 degrees from its yaw
		// at OnMouseDown, written as (giro + 358) % 360.
		Host.MousePosition = new Vector3(100, 0, 0);
		nav.SendMessage("OnMouseDown");
		float giro = nav.transform.eulerAngles.y;
		Host.MousePosition = new Vector3(200, 0, 0);
		nav.SendMessage("OnMouseDrag");
		Host.Run(1);
		Assert.Equal((giro + 358) % 360, nav.carroActual.transform.eulerAngles.y, 2);
		nav.atrasCarro();
		nav.siguienteCarro();
		Host.Run(1);

		// In story mode, playing a locked car opens the purchase pop-up and loads no scene. The
		// pop-up stays open even after the other three message slots are cleared.
		variablesGolbales.modoJuego = 1;
		conf.jugar();
		Host.Run(2);
		Assert.True(compra.isOpen);
		Assert.Equal(1f, compra.GetComponent<CanvasGroup>().alpha);
		Assert.Equal("", Application.loadedLevelName);
		menuManager mm = UnityEngine.Object.FindObjectOfType<menuManager>();
		mm.mensaje = mm.mensajeAyuda = mm.mensajeMejora = null;
		Host.Run(1);
		Assert.True(compra.isOpen);

		// Car 5 costs 3200, so 5000 becomes 1800. Both the credit and carro5bloqueado as "False"
		// are saved.
		nav.comprarCarro();
		Assert.Equal(5000 - 3200, PerfilJugador.credito);
		Assert.False(PerfilJugador.MiCarro[5].bloqueado);
		Assert.Equal("False", PlayerPrefs.GetString("carro5bloqueado"));
		Assert.Equal(1800, PlayerPrefs.GetInt("credito"));

		// Once the car is unlocked, playing sets modeloCarro to 5 and goes to level selection.
		conf.jugar();
		Host.Run(1);
		Assert.Equal(5, PerfilJugador.modeloCarro);
		Assert.Equal("MenuSeleccionNivel", Application.loadedLevelName);
	}

	[Fact]
	public void SinCreditoNoSeCompraYElModoArcadePideLaZona()
	{
		var (nav, conf, _) = Garaje(1000);
		// With only 1000 credit the purchase is refused and car 3 stays locked. After a manual
		// unlock, arcade mode 2 goes to zone selection.
		conf.jugar();
		nav.comprarCarro();
		Assert.Equal(1000, PerfilJugador.credito);
		Assert.True(PerfilJugador.MiCarro[3].bloqueado);

		PerfilJugador.MiCarro[3].bloqueado = false;
		variablesGolbales.modoJuego = 2;
		conf.jugar();
		Host.Run(1);
		Assert.Equal("MenuSeleccionZona", Application.loadedLevelName);
	}

	[Fact]
	public void ProximoIdiomaRecorreLosCincoIdiomas()
	{
		GameObject g = Crear("Idioma", typeof(cambiarIdioma));
		Crear("Bandera", typeof(Image)).transform.SetParent(g.transform);
		cambiarIdioma c = g.GetComponent<cambiarIdioma>();
		c.imagenesIdioma = Enumerable.Range(0, 5).Select(i => Sprite.Blank("bandera" + i)).ToArray();
		// Starting from language 4, the first proximoIdioma wraps to 0 and each later call counts
		// up. Each step swaps the flag, idioma.salir and item name 51.
		PerfilJugador.miIdioma = 4;
		Host.Run(1);
		string[] salir = { "Salir", "Exit", "sortez", "Sair", "aussteigen" };
		string[] accesorios = { "Accesorios", "Accesories", "accessoires", "acessórios", "Zubehör" };
		for (int i = 0; i < 5; i++)
		{
			c.proximoIdioma();
			Assert.Equal(i, PerfilJugador.miIdioma);
			Assert.Equal("bandera" + i, g.GetComponentInChildren<Image>().sprite.name);
			Assert.Equal(salir[i], idioma.salir);
			Assert.Equal(accesorios[i] + " 1", idioma.textNombreItem[51]);
		}
	}
}
