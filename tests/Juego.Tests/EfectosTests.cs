/*
 * Builds a race scene from effect, ambience, menu and particle components, then checks what each
 * shows after set spans of Host.Run and Host.RunFor. The first test switches on nitro, bumper,
 * repair and smoke through juego's static calls and checks the results in three timed stages. Each
 * stage's timing builds on the one before it. The second test turns the bumper off so the crash
 * overlay shows, and keeps a particle object that is only meant to deactivate. Both tests set
 * juego's static fields before creating any component.
 */
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
using Xunit;

public class EfectosTests : Escena
{
	// A camera overlay as the race scene holds it: the effect script over a child Image.
	static Image Capa(System.Type efecto)
	{
		// The effect script sits on the parent and the Image on a child, so the returned Image's
		// transform.parent reaches the script, which the bumper skin setup below relies on.
		var capa = Crear(efecto.Name, efecto);
		var imagen = Crear("Imagen", typeof(RectTransform), typeof(Image));
		imagen.transform.SetParent(capa.transform);
		return imagen.GetComponent<Image>();
	}

	[Fact]
	public void EfectosYAmbienteCorrenEnSuEscena()
	{
		// These static values persist across tests in one process, and Escena's constructor does
		// not reset them, so mode, time and both life values are set here before any component
		// exists.
		variablesGolbales.modoJuego = 0;
		juego.tiempo = 0; juego.vida = juego.vidaBase = 100;
		Image choque = Capa(typeof(efectoCamara)), nitro = Capa(typeof(efectoCamaraNitro)), reparar = Capa(typeof(efectoCamaraReparacion)), parachoques = Capa(typeof(efectoCamaraPArachoque));
		// Four distinct blank sprites, so the later check can tell that the bumper overlay shows
		// the one at index 3.
		Sprite[] skins = { Sprite.Blank("p0"), Sprite.Blank("p1"), Sprite.Blank("p2"), Sprite.Blank("p3") };
		parachoques.transform.parent.GetComponent<efectoCamaraPArachoque>().parachoquesSkin = skins;
		var humoFx = Crear("Humo", typeof(ParticleSystem), typeof(humo)).GetComponent<ParticleSystem>();
		var musica = Crear("Musica", typeof(AudioSource), typeof(musicaFondo));
		// With one clip, the AudioSource is expected to be playing after the first step and to
		// start again after it is stopped.
		musica.GetComponent<musicaFondo>().cancion = new[] { new AudioClip() };
		var carro = Crear("Carro");
		var mascota = Crear("Mascota", typeof(NavMeshAgent), typeof(miniMascotaRecolecta));
		mascota.GetComponent<miniMascotaRecolecta>().jugador = carro.transform;
		var ocultoAndroid = Crear("Boton", typeof(Button), typeof(Image), typeof(ButtonHide));
		// With hideAndroid on, the first-stage check expects this object to be destroyed, which
		// Unity's overloaded == null detects.
		ocultoAndroid.GetComponent<ButtonHide>().hideAndroid = true;
		var scroll = Crear("Scroll", typeof(RectTransform), typeof(infiniteScrollControl));
		var paneles = new System.Collections.Generic.List<GameObject>();
		// Panels A, B and C become children in that order, and the second stage expects B, C, A,
		// so the first panel has moved to the end.
		foreach (string n in new[] { "A", "B", "C" }) { var p = Crear(n, typeof(RectTransform)); p.transform.SetParent(scroll.transform); paneles.Add(p); }
		scroll.GetComponent<infiniteScrollControl>().panels = paneles;
		// A burst under a holder that goes when it is empty; a looped effect that stops; demo movers.
		var grupo = Crear("Explosiones", typeof(CFX_AutodestructWhenNoChildren));
		// The explosion is the holder's only child, so once it is stopped and destroyed the holder
		// has no children left and is expected to go too.
		var explosion = Crear("Explosion", typeof(ParticleSystem), typeof(CFX_AutoDestructShuriken), typeof(CFX_ShurikenThreadFix), typeof(CFX_Demo_RandomDir));
		explosion.transform.SetParent(grupo.transform);
		var bucle = Crear("Bucle", typeof(ParticleSystem), typeof(CFX3_AutoStopLoopedEffect), typeof(CFX3_Demo_Translate));
		// loop is set before Play, so the effect runs until the auto-stop component ends it. The
		// third stage expects it stopped, with its translate mover disabled.
		bucle.GetComponent<ParticleSystem>().loop = true;
		bucle.GetComponent<ParticleSystem>().Play();
		var gira = Crear("Gira", typeof(CFX_AutoRotate), typeof(CFX_Demo_RandomDirectionTranslate));
		// A y rotation of 90 over the 1.5 seconds of the second stage gives about 135, which sits
		// inside the 130 to 140 range checked later.
		gira.GetComponent<CFX_AutoRotate>().rotation = new Vector3(0, 90, 0);
		CFX_Demo_RotateCamera.rotating = true;
		var camara = Crear("Camara", typeof(CFX_Demo_RotateCamera));
		camara.GetComponent<CFX_Demo_RotateCamera>().rotationCenter = grupo.transform;

		// All four effects start together, and a crash is also pending 3 past tiempo. Because the
		// bumper is on, the crash overlay is expected to stay at alpha 0.
		juego.activarNitro(); juego.activarParaChoques(); juego.activarReparar(); juego.activarHumo();
		juego.tiempoEfectoChoque = juego.tiempo + 3;
		Host.Run(1);
		// The expected alphas are multiples of 0.54, compared to three decimals: 3 times for
		// nitro, 0.5 times for repair and 4 times for the bumper.
		Assert.Equal(3 * 0.54f, nitro.color.a, 3);
		Assert.Equal(0.5f * 0.54f, reparar.color.a, 3);
		Assert.Equal(4 * 0.54f, parachoques.color.a, 3);
		Assert.Same(skins[3], parachoques.sprite);
		Assert.Equal(0f, choque.color.a); // the bumper hides the crash
		Assert.True(humoFx.isPlaying);
		Assert.True(musica.GetComponent<AudioSource>().isPlaying);
		Assert.True(ocultoAndroid == null);
		Assert.True(explosion.GetComponent<ParticleSystem>().isPlaying);

		// The car moves to (10, 0, 0) before the wait, and the pet's NavMeshAgent destination is
		// expected to match that exact position afterwards.
		carro.transform.position = new Vector3(10, 0, 0);
		musica.GetComponent<AudioSource>().Stop();
		explosion.GetComponent<ParticleSystem>().Stop();
		Host.RunFor(1.5f);
		Assert.Equal(carro.transform.position, mascota.GetComponent<NavMeshAgent>().destination);
		Assert.True(musica.GetComponent<AudioSource>().isPlaying);
		Assert.True(explosion == null && grupo == null);
		Assert.Equal(new[] { "B", "C", "A" }, new[] { scroll.transform.GetChild(0).name, scroll.transform.GetChild(1).name, scroll.transform.GetChild(2).name });
		Assert.InRange(gira.transform.eulerAngles.y, 130f, 140f);

		// The third stage comes 1.5 seconds later, and by then the looped effect is expected to
		// have stopped on its own.
		Host.RunFor(1.5f);
		Assert.False(bucle.GetComponent<ParticleSystem>().isPlaying);
		Assert.False(bucle.GetComponent<CFX3_Demo_Translate>().enabled);

		// A notice shown mid-scene waits its own time, fades, and goes a second later.
		var aviso = Crear("Aviso", typeof(RectTransform), typeof(CanvasGroup), typeof(canvasHide));
		// With espera 2, alpha is still 1 at 1.5 seconds. At 2.5 seconds it is below 0.1 while the
		// object still exists, and at 3.5 seconds the object is destroyed.
		aviso.GetComponent<canvasHide>().espera = 2;
		Host.RunFor(1.5f);
		Assert.Equal(1f, aviso.GetComponent<CanvasGroup>().alpha);
		Host.RunFor(1f);
		Assert.True(aviso.GetComponent<CanvasGroup>().alpha < 0.1f && aviso != null);
		Host.RunFor(1f);
		Assert.True(aviso == null);
	}

	[Fact]
	public void SinParachoquesSeVeElChoqueYUnEfectoSoloDesactivadoQueda()
	{
		// With the bumper off and a crash due 1 after tiempo, the crash overlay is expected at
		// alpha 0.54 after the first step.
		juego.tiempo = 0; juego.paraChoquesActivo = false;
		juego.tiempoEfectoChoque = juego.tiempo + 1;
		Image choque = Capa(typeof(efectoCamara));
		var chispa = Crear("Chispa", typeof(ParticleSystem), typeof(CFX_AutoDestructShuriken));
		// OnlyDeactivate keeps the object: after one second it is expected to be inactive but not
		// destroyed, unlike the explosion in the first test.
		chispa.GetComponent<CFX_AutoDestructShuriken>().OnlyDeactivate = true;
		Host.Run(1);
		Assert.Equal(0.54f, choque.color.a, 3);
		Host.RunFor(1f);
		Assert.False(chispa.activeSelf);
		Assert.True(chispa != null);
	}
}
