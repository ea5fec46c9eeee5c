/*
 * Three tests run the game's ad and store code against the Heyzap, Ads and Store classes, whose
 * static test entries decide what loads or gets paid. The first offers a rewarded video and checks
 * the video button, the reward and the prize popup, then the banner on a failed level and an
 * interstitial request on retry. The second fills every Ads request and follows the banner through
 * pause and continue, and the interstitial at a race's end. The third buys a coin pack, which is
 * credited only after AppStore.TestPay.
 */
using Heyzap;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class AnunciosTests : Escena
{
	[Fact]
	public void ElVideoPremiadoPagaYElFinDelNivelMuestraAnuncios()
	{
		variablesGlobales4x4.spinPrice = 10;
		Crear("ListaDeIconos", typeof(listaIconos)).GetComponent<listaIconos>().iconosGenrales = new[] { Sprite.Blank("monedas") };
		GameObject premio = Crear("prizePopUp", typeof(CanvasGroup), typeof(menu));
		Image icono = Mapa4x4.Hijo<Image>(premio, "Icono", typeof(Image), typeof(iconHandler));
		Crear("Anuncios", typeof(admobHandler));
		Button boton = Crear("Video", typeof(Button), typeof(buttonHeyzapVideo)).GetComponent<Button>();
		game4x4 juego = Mapa4x4.Crear();
		// No video has been offered yet, so HZIncentivizedAd.IsAvailable is false and the button
		// stays off.
		Host.Run(1);
		Assert.False(boton.interactable);
		int dinero = variablesGlobales4x4.jugador.getDinero();

		HZIncentivizedAd.TestOfferVideo(true);
		Host.Run(1);
		Assert.True(boton.interactable);
		// Show uses the video up and hands the listener the complete result; after one frame the
		// 30 coins are saved.
		boton.onClick.Invoke();
		Host.Run(1);
		Assert.Equal(dinero + 30, PlayerPrefs.GetInt("dinero"));
		Assert.True(premio.GetComponent<menu>().isOpen);
		Assert.Equal("monedas", icono.sprite.name);
		Assert.Contains(" 30 ", variablesGlobales4x4.descripcionPremio);
		Assert.False(boton.interactable);
		// A video left early adds 5 more, which brings the total gain to 35.
		HZIncentivizedAd.TestOfferVideo(false);
		Host.Run(1);
		boton.onClick.Invoke();
		Assert.Equal(dinero + 35, PlayerPrefs.GetInt("dinero"));

		// Requests is a static count kept across tests, so only its growth is checked.
		int intersticiales = HZInterstitialAd.Requests;
		juego.levelFail();
		Assert.True(HZBannerAd.Shown);
		juego.repeatGame();
		Assert.Equal(intersticiales + 1, HZInterstitialAd.Requests);
	}

	[Fact]
	public void LaCarreraOcultaElBannerYCadaTercerCarreraMuestraElIntersticial()
	{
		// TestFill is static: while it is set, every Load raises AdLoaded. It is cleared at the
		// end so that later tests load no ads.
		Ads.Ad.TestFill = true;
		Crear("Perfil", typeof(PerfilJugador), typeof(fileManager), typeof(variablesGolbales));
		Host.Run(1);
		variablesGolbales.modoJuego = 2;
		publicidad.contadorPartidas = 3;
		Nivel.nivelID = 1;
		juego.recorrido = 0;
		publicidad anuncios = Crear("Publicidad", typeof(publicidad)).GetComponent<publicidad>();
		GameObject garaje = Crear("NavegarCarros", typeof(NavegarCarros));
		garaje.GetComponent<NavegarCarros>().carro1 = new GameObject("Carro");
		foreach (string m in new[] { "PausaMenu", "Resultado_Arcade", "Resultado_Historia" }) Crear(m, typeof(CanvasGroup), typeof(menu));
		juego carrera = new GameObject("Juego").AddComponent<juego>();
		carrera.navegarCarros = garaje;
		carrera.p = anuncios;
		Host.Run(1);
		Assert.Contains("HandleAdLoaded event received.", Host.Log);
		Assert.Contains("HandleInterstitialLoaded event received.", Host.Log);
		Assert.False(publicidad.bannerVisible);

		carrera.pausa();
		Assert.True(publicidad.bannerVisible);
		carrera.continuar();
		Assert.False(publicidad.bannerVisible);
		juego.vida = 0;
		Host.Run(1);
		Assert.Contains("HandleInterstitialClosed event received", Host.Log);
		// The counter was 3 before the race and is 4 after it, with the interstitial already
		// closed.
		Assert.Equal(4, publicidad.contadorPartidas);
		Ads.Ad.TestFill = false;
	}

	[Fact]
	public void UnPaqueteDeMonedasSoloSeSumaPagado()
	{
		manejadorDeCompraStoreKit tienda = Crear("Tienda", typeof(manejadorDeCompraStoreKit)).GetComponent<manejadorDeCompraStoreKit>();
		Host.Run(1);
		int dinero = variablesGlobales4x4.jugador.getDinero();
		tienda.mostrarTienda();
		tienda.comprarProducto(manejadorDeCompraStoreKit.AppStoreIDs[1]);
		Assert.Equal(dinero, variablesGlobales4x4.jugador.getDinero());

		// TestPay pays only the next Buy of this id, and Buy clears it, so the third purchase
		// leaves the money at plus 3100.
		Store.AppStore.TestPay(manejadorDeCompraStoreKit.AppStoreIDs[1]);
		tienda.comprarProducto(manejadorDeCompraStoreKit.AppStoreIDs[1]);
		Assert.Equal(dinero + 3100, PlayerPrefs.GetInt("dinero"));
		tienda.comprarProducto(manejadorDeCompraStoreKit.AppStoreIDs[1]);
		Assert.Equal(dinero + 3100, variablesGlobales4x4.jugador.getDinero());
	}
}
