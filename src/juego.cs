/*
 * Runs one race round in a Unity scene. Static fields hold the round's state (life, timers, power
 * slots, counters, distance), so other scripts can call the static methods directly. The
 * constructor clears the counters, Start builds the player's car and derives its nitro, bumper,
 * repair and life values from the game mode and the profile, and each Update advances time and
 * distance, expires active powers and checks for the end. A round ends either at zero life or past
 * the level's distance: both paths score it, pay credits and update the profile, and all but mode
 * 0 save it. UI buttons then call the repeat, next-level, pause and result methods, which reload
 * the scene.
 */
using UnityEngine;

public class juego : MonoBehaviour {

	/// <summary>
	/// Each slot holds a power id or EnumTipoPoder.none. capturaPoder fills the first free slot and
	/// activarPoder empties one. The array has 4 entries, so PerfilJugador.maximoPoderes must not
	/// exceed 4.
	/// </summary>
	public static int[] poderes = new int[4]; 
	public static int puntosPartida;

	/// <summary>
	/// Seconds since the bumper was activated, compared in Update against
	/// PerfilJugador.tMaximoParachoques.
	/// </summary>
	private static float tiempoParachoques = 0;
	public static float tiempoNitro = 0;
	public static float tiempoHumo = 0;
	private static float tiempoReparacion = 0;
	public static float tiempo = 0f; 
	/// <summary>
	/// The tiempoEfecto fields store the value of tiempo at which an on-screen effect ends. For
	/// example, nitro taken at tiempo 12 stores 15.
	/// </summary>
	public static float tiempoEfectoChoque = 0;
	public static float tiempoEfectoNitro = 0;
	public static float tiempoEfectoParachoques = 0;
	public static float tiempoEfectoRepacion = 0;
	
	public static int poderesPartida;

	public static int toquesPartida;
	public static int vida;
	public static int vidaBase;
	public static int creditosPartida;

	public static float velocidadActual;
	public static float nitro;
	public static float parachoque;
	public static float reparacion;
	public static float velocidadBase;

	public static int modoCamara;

	public static float restanteEstatico;
	/// <summary>
	/// Not reset by the constructor on level 20, so distance carries across reloads of that level.
	/// </summary>
	public static float recorrido; //solo para trasporte
	public static bool paraChoquesActivo;
	public static bool nitroActivo;
	public static bool reparacionActivo;
	public static bool humoActivo;

	public static bool finJuego;

	public GameObject navegarCarros;
	private GameObject jugador;
	private carro carroScript;
	public publicidad p;

	public static bool ObjetivoCompletado;

	public static bool menuResultadoVisible;

	private menu resultadoHistoria;
	private menu resultadoArcade;
	private menu menuPausa;

	public static bool logroMinToquesCompletado;
	public static bool logroMaxToquesCompletado;
	public static bool logroMinPoderesCompletado;
	public static bool logroMinMonedasCompletado;
	public static bool logroMaxPodereCompletado;


	/// <summary>
	/// The fields are static and outlive a scene, so each load of the scene resets the per-round
	/// counters here.
	/// </summary>
	public juego(){
		puntosPartida = 0;
		tiempoParachoques = 0;
		tiempo = 0;
		tiempoEfectoChoque = 0;
		tiempoEfectoParachoques = 0;
		tiempoEfectoRepacion = 0;
		tiempoEfectoNitro = 0;
		velocidadBase = 0;
		if(Nivel.nivelID != 20){
			recorrido = 0;
		}
		velocidadActual = 0;
		creditosPartida = 0;
		toquesPartida = 0;
		poderesPartida = 0;
		poderes[0] = 0;
		poderes[1] = 0;
		poderes[2] = 0;
		poderes[3] = 0;
	}

	// Use this for initialization
	void Start () {
		// Placeholder values: crearCarro, called below, overwrites both for every mode.
		vida = 1;
		vidaBase = 1;

		PerfilJugador.juegoActivo = true;
		finJuego = false;
		ObjetivoCompletado = false;
		humoActivo = false;
		nitroActivo = false;
		paraChoquesActivo = false;
		reparacionActivo = false;
		menuResultadoVisible = false;

		crearCarro();

		// Requests an ad on every third counted round (3, 6, 9...). The counter is only
		// incremented when a round ends.
		if(publicidad.contadorPartidas%3 == 0 && publicidad.contadorPartidas > 0){
			p.RequestInterstitial();
		}

		// The scene must contain objects with exactly these names, since GameObject.Find yields
		// null otherwise and the GetComponent call would fail.
		GameObject auxMenu = GameObject.Find("PausaMenu");
		menuPausa = auxMenu.GetComponent<menu>();

		GameObject auxMenu2 = GameObject.Find("Resultado_Arcade");
		resultadoArcade = auxMenu2.GetComponent<menu>();

		GameObject auxMenu3 = GameObject.Find("Resultado_Historia");
		resultadoHistoria = auxMenu3.GetComponent<menu>();

		unityADS.puedeDuplicar = true;
		p.HideBanner();
	}

	// Update is called once per frame
	void Update () {
		// While paused or after the end, the whole update is skipped, so every timer and the
		// distance freeze.
		if(!PerfilJugador.juegoActivo){
			return;
		}

		// The end check runs before this frame's distance step, so it judges the values from the
		// previous frame.
		verificaFinDejuego();

		if(velocidadBase == 0){
			// Recomputed every frame so that speed lost in crashes (carro.velocidad) takes effect
			// at once.
			velocidadBase = Nivel.velocidadTerrenoEstatica + carro.velocidad;
		}
		else{
			velocidadBase = Nivel.velocidadTerrenoEstatica + carro.velocidad; 
		}

		tiempo += Time.deltaTime;
		// Uses the velocidadActual set in the previous frame, because this frame's value is set
		// further down. For example, speed 20 over 0.05 s adds 1 unit.
		recorrido += velocidadActual * Time.deltaTime;
		// Goes negative once the player passes the level's length.
		restanteEstatico = Nivel.distanciaEstatica - recorrido;

		if(paraChoquesActivo){
			tiempoParachoques += Time.deltaTime;
			if(tiempoParachoques > PerfilJugador.tMaximoParachoques){
				paraChoquesActivo = false;
			}
		}
		if(nitroActivo){
			tiempoNitro += Time.deltaTime;
			if(tiempoNitro > PerfilJugador.tMaximoNitro){
				nitroActivo = false;
			}
			// Nitro multiplies the base speed: base 20 with nitro 1.3 gives 26 while active.
			velocidadActual = velocidadBase * nitro;
		}
		else{
			velocidadActual = velocidadBase;
		}
		if(reparacionActivo){
			tiempoReparacion += Time.deltaTime;
			// Repair stays flagged for half a second and smoke for 5 seconds; both timers restart
			// on each activation.
			if(tiempoReparacion > 0.5f){
				reparacionActivo = false;
			}
		}
		if(humoActivo){
			tiempoHumo += Time.deltaTime;
			if(tiempoHumo > 5f){
				humoActivo = false;
			}
		}
	}

	/* setea las variable global del carro del jugador a partir del valor base y el perfil del jugador*/
	public void crearCarro(){
		NavegarCarros carroFabrica = navegarCarros.GetComponent<NavegarCarros>();

		// Mode 0 uses a random car with fixed equipment id 1 at level 1. Nitro is then nitro[1] +
		// 0.1, and repair is r + r/2, so r = 10 gives 15.
		if(variablesGolbales.modoJuego == 0 ){
		
			carroFabrica.inicializarDatos();
			jugador = carroFabrica.acualizarCarroRandom();

			// Shifts the spawned car 2.5 units to the left along its own x axis.
			jugador.transform.Translate(-2.5f, 0, 0);

			int idNitro = 1; //nitro por defecto 1
			int nivelNitro = 1;
			nitro = variablesGolbales.nitro[idNitro] + (nivelNitro * 0.1f);

			int idParachoques=1;
			int nivelParachoques=1;
			parachoque = variablesGolbales.parachoque[idParachoques] + (nivelParachoques * 0.05f);

			int idReparacion=1;
			int nivelReparacion=1;
			reparacion = variablesGolbales.reparacion[idReparacion] + ((variablesGolbales.reparacion[idReparacion]/2) * nivelReparacion);
		
		}
		else{
			
			jugador = carroFabrica.acualizarCarro();
			jugador.transform.Translate(-2.5f, 0, 0);
		
			// Other modes read the equipment ids from the selected car, listaIdCArros[actual], and
			// each equipment level from the profile.
			int idNitro = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro; 
			int nivelNitro =  PerfilJugador.MiNitro[idNitro].nivel;
			nitro = variablesGolbales.nitro[idNitro] + (nivelNitro * 0.1f);

			int idParachoques= PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
			int nivelParachoques= PerfilJugador.MiParaChoques[idParachoques].nivel;
			parachoque = variablesGolbales.parachoque[idParachoques] + (nivelParachoques * 0.05f);

			int idReparacion= PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
			int nivelReparacion= PerfilJugador.MiReparacion[idReparacion].nivel;
			reparacion = variablesGolbales.reparacion[idReparacion] + ((variablesGolbales.reparacion[idReparacion]/2) * nivelReparacion);
		}

		carroScript = jugador.GetComponent<carro>();

		if(variablesGolbales.modoJuego == 2){
			// Mode 2 gives full life: account life plus the car's resistance.
			vidaBase = PerfilJugador.vidaCuenta +   (int)  (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia);
			vida = vidaBase;
		}
		else if(variablesGolbales.modoJuego == 1){
			// Mode 1 base life is vidaCuenta + (int)(res + res*level*0.25). Resistance 8 at level
			// 2 gives 12 plus vidaCuenta. Current life comes from the stored resitenciaActual, so
			// damage persists between rounds. Below 1 it becomes 0, and the first Update then ends
			// the round.
			vidaBase = PerfilJugador.vidaCuenta +   (int)  (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia * PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia * 0.25f ));
			vida = (int)PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual;
			if(vida < 1){
				vida = 0;
			}
		}
		else{
			// Any other mode starts with life equal to the car's base resistance.
			vidaBase = vida = (int)PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia;
		}
	}

	public static void activarParaChoques(){
		paraChoquesActivo = true;
		tiempoParachoques = 0;
		poderesPartida++;
		tiempoEfectoParachoques = tiempo + 4f;
	}

	public static void activarReparar(){
		// Heals the integer parts of reparacion plus tMaximoReparar, capped at vidaBase. In mode 1
		// the new life is written back to the car.
		vida +=  (int) reparacion + (int) PerfilJugador.tMaximoReparar ;
		reparacionActivo = true;
		tiempoReparacion = 0;
		poderesPartida++;
		tiempoEfectoRepacion = tiempo + 0.5f;
		if(vida > vidaBase){
			vida = vidaBase;
		}
		if(variablesGolbales.modoJuego == 1){
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = vida;
		}
	}
	/* atrapa los positores*/
	public static void capturaPoder(int id){
		// Id 100 is a coin. Any other id takes the first empty slot, and is dropped when every
		// slot is full.
		if(id == 100){
			creditosPartida++;
		}
		else{
			for(int i=0; i<PerfilJugador.maximoPoderes; i++){
				if(poderes[i] == (int)EnumTipoPoder.none){//capturara el poder solo si el poder disponible
					poderes[i] = id;
					break;
				}
			}
		}
	}
	/* activa el nitro cada vez que el jugador quiera*/
	public static void activarNitro(){
		nitroActivo = true;
		tiempoNitro = 0;
		poderesPartida++;
		tiempoEfectoNitro = tiempo + 3f; //efecto en pantalla
	}

	public  static void activarHumo(){
		humoActivo = true;
		tiempoHumo = 0;
	}

	/* disminuye la vida; el daño es considerable a: resistencia, comportamiento cuando chocas*/
	public static void danoDeChoque(int dano){
		
		// With the bumper, damage is scaled by (1 - parachoque): damage 10 with 0.3 costs 7. The
		// car then loses no speed, the transport takes no damage and no smoke starts.
		if(paraChoquesActivo){
			vida -= (int)(dano * (1 -parachoque));
		}
		else{
			vida -= dano ;
			// Integer division: the transport loses half the damage, rounded down.
			trasporte.vidaActualTrasporte -= dano/2;
				if(carro.velocidad > -1){
				 	  carro.velocidad -= dano *0.1f;  //el carro reduce la velocidad cuando recibemos daño
				}	
			// Smoke starts below a quarter of base life; with vidaBase 12, that is below 3.
			if(vida < vidaBase * 0.25f){
				activarHumo();
			} 
		}
		if(variablesGolbales.modoJuego == 1){
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = vida;
		}
	}
    /* verifica si esta el juego finalizado*/
	private void verificaFinDejuego(){
		if(vida <= 0){ //El juego a finalizado
			finJuego = true;

			vida = 0;
			PerfilJugador.juegoActivo = false;
			// Score: tiempo*10 + distance + 50 per hit + 60 per power + 100 per coin. For example,
			// 30 s, 500 units, 2 hits, 1 power and 3 coins give 300+500+100+60+300 = 1260.
			puntosPartida =  (int)(tiempo*10 +recorrido + (toquesPartida*50) + (poderesPartida*60) + (creditosPartida*100));
		
			// Mode 0 pays 9.2% of the points and returns at once, so it skips the profile updates,
			// the save, the ad and the round counter.
			if(variablesGolbales.modoJuego == 0){
				PerfilJugador.credito += (int)(puntosPartida*0.092f);
				resultadoArcade.showMenu();
				return;
			}
			else if(variablesGolbales.modoJuego == 1){
				PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = vida;
				PerfilJugador.credito += (int)(puntosPartida*0.137f);
				resultadoHistoria.showMenu();
			}
			else{
				resultadoArcade.showMenu();

				// Only this mode pays 25% and keeps the level's high score.
				PerfilJugador.credito +=  (int)(puntosPartida*0.25f);
				if(PerfilJugador.MiNivel[Nivel.nivelID].puntosMaximo < puntosPartida){
					PerfilJugador.MiNivel[Nivel.nivelID].puntosMaximo = puntosPartida;
				}
			}


			// Mileage is added in thousandths of the distance units.
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].kilometraje += (recorrido/1000);
			
			PerfilJugador.experiancia += (int)(puntosPartida*0.01f);


			// Raises profile progress to this level, keeping the larger completed fraction of the
			// level's distance.
			if(Nivel.nivelID < 81 && PerfilJugador.nivelPerfil <= Nivel.nivelID){
				PerfilJugador.nivelPerfil = Nivel.nivelID;

				PerfilJugador.porcentajeNivel = ((recorrido/Nivel.distanciaEstatica) > PerfilJugador.porcentajeNivel ? (recorrido/Nivel.distanciaEstatica) : PerfilJugador.porcentajeNivel);
			}
			PerfilJugador.MiNivel[Nivel.nivelID].mejorDistanciaTotal = ((int)recorrido > PerfilJugador.MiNivel[Nivel.nivelID].mejorDistanciaTotal ? (int)recorrido : PerfilJugador.MiNivel[Nivel.nivelID].mejorDistanciaTotal);

			recompensaJuego();

			PerfilJugador perfilScript = new PerfilJugador();
			perfilScript.guardarPerfil();

			//publicidades
			if(publicidad.contadorPartidas%3 == 0 && publicidad.contadorPartidas > 0){
				p.ShowInterstitial();
			}
			publicidad.contadorPartidas ++;

		}else if( PerfilJugador.juegoActivo && ((Nivel.distanciaEstatica - recorrido) < 0) && recorrido > 200){

			resultadoHistoria.showMenu();
			PerfilJugador.juegoActivo = false;
			finJuego = true;
			ObjetivoCompletado = true;
			PerfilJugador perfilScript = new PerfilJugador();
			perfilScript.desbloquearRecompensaNivel();
			puntosPartida =  (int)(tiempo*10 +recorrido + (toquesPartida*50) + (poderesPartida*60) + (creditosPartida*100) ); //tiempo + distancia + puntosExtraToquePoderesMonedas
		
			//vida de carro almacenada
			if(variablesGolbales.modoJuego == 1){ //conduccion normal
				

				PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = vida;

				// Reaching a new level records it with 1% progress.
				if(PerfilJugador.nivelPerfil < Nivel.nivelID){
					PerfilJugador.nivelPerfil = Nivel.nivelID;
					PerfilJugador.porcentajeNivel = 0.01f;
				}

				//credito
				PerfilJugador.credito += (int)(puntosPartida*0.092);

				// Level 20 adds the transport payment in proportion to its remaining life: 60 of
				// 100 life pays 60% of pagoTeorico.
				if(Nivel.nivelID == 20){//calculo de la evasion del camion
					float vidaPorcentTranspote = trasporte.vidaActualTrasporte;
					float vidaTotalTranpsote = trasporte.vidaTrasporte;
					float porcAvance = vidaPorcentTranspote/vidaTotalTranpsote;
					PerfilJugador.credito += (int)(trasporte.pagoTeorico * porcAvance);
				}

			}
			//objetivos
			if(Nivel.objetivoMinMonedas != -1 && Nivel.objetivoMinMonedas > creditosPartida){
				ObjetivoCompletado = false;
			}
			if(Nivel.objetivoMinToques != -1 && Nivel.objetivoMinToques > toquesPartida){
				ObjetivoCompletado = false;
			}
			if(Nivel.objetivoMaxToques != -1 && Nivel.objetivoMaxToques <= toquesPartida){
				ObjetivoCompletado = false;
			}
			if(Nivel.objetivoMinPoderes != -1 && Nivel.objetivoMinPoderes > poderesPartida){
				ObjetivoCompletado = false;
			}
			if(Nivel.objetivoMaxPoderes != -1 && Nivel.objetivoMaxPoderes <= poderesPartida){
				ObjetivoCompletado = false;
			}
			//logros
			if(PerfilJugador.MiNivel[Nivel.nivelID].desbloqueadaRecompensa2 ==1){
				// The "Max" records keep the lowest count seen, and the "Min" records keep the
				// highest.
				if( PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMaxPoderes > poderesPartida){
					PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMaxPoderes =  poderesPartida;
				}
				if( PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMaxToques > toquesPartida){
					PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMaxToques =  toquesPartida;
				}
				if( PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinPoderes < poderesPartida){
					PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinPoderes =  poderesPartida;
				}
				if( PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinToques < toquesPartida){
					PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinToques =  toquesPartida;
				}
				if( PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinMonedas < creditosPartida){
					PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinMonedas =  creditosPartida;
				}
				if(Nivel.logroMinMonedas <= creditosPartida){
					PerfilJugador.MiNivel[Nivel.nivelID].logroMinMonedasCompleto = 1;
				}
				if(Nivel.logroMinToques <= toquesPartida){
					PerfilJugador.MiNivel[Nivel.nivelID].logroMinToquesCompleto = 1;
				}
				// Unlike the objectives above, the maximum achievements accept a count equal to
				// the limit.
				if(Nivel.logroMaxToques >= toquesPartida){
					PerfilJugador.MiNivel[Nivel.nivelID].logroMaxToquesCompleto = 1;
				}
				if(Nivel.logroMinPoderes <= poderesPartida){
					PerfilJugador.MiNivel[Nivel.nivelID].logroMinPoderesCompleto = 1;
				}
				if(Nivel.logroMaxPoderes >= poderesPartida){
					PerfilJugador.MiNivel[Nivel.nivelID].logroMaxPoderesCompleto = 1;
				}
			}

			//actualizacion de la compra con monedas
			PerfilJugador.MiNivel[Nivel.nivelID].completoObjetivo1 = 1; // obtener el pago correspondiente al nivel
			PerfilJugador.MiNivel[Nivel.nivelID].completo = true;

			// Unlocks the following level, so MiNivel must have an entry at nivelID + 1 (up to
			// index 80).
			if(ObjetivoCompletado && Nivel.nivelID< 80){
				PerfilJugador.MiNivel[Nivel.nivelID].completoObjetivo2 = 1;
				PerfilJugador.MiNivel[Nivel.nivelID].desbloqueadaRecompensa2 =1;
				PerfilJugador.MiNivel[Nivel.nivelID+1].bloqueado = false;			
			}
			// A win records the full level length as best distance.
			PerfilJugador.MiNivel[Nivel.nivelID].mejorDistanciaTotal = Nivel.distanciaEstatica;

			perfilScript.guardarPerfil();

			//publicidades
			if(publicidad.contadorPartidas%3 == 0 && publicidad.contadorPartidas > 0){
				p.ShowInterstitial();
			}
			publicidad.contadorPartidas ++;
		}
	}


	/// <summary>
	/// The slot is emptied after use even if its id matches none of the three powers.
	/// </summary>
	public void activarPoder(int posicion){
		if(poderes[posicion] != (int)EnumTipoPoder.none){
			if(poderes[posicion] == (int)EnumTipoPoder.nitro){
				activarNitro();
			}
			else if(poderes[posicion] == (int)EnumTipoPoder.reforzarChoque){
				activarParaChoques();
			}
			else if(poderes[posicion] == (int)EnumTipoPoder.reparar){
				activarReparar();
			}
			poderes[posicion] = (int)EnumTipoPoder.none;
		}
	}

	/* si el kilometraje del carro en combate es mayor a las distancia especsifica en el piso desbloqueara un carro */
	public void recompensaJuego(){
		// MiCarro is indexed here both by list position and by this id, with id + 30 as the index
		// of the revealed car.
		int indicador = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].id;
		// A car below id 30 that reaches 100 mileage reveals the car whose id is 30 higher.
		if(indicador < 30 && PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].kilometraje >= 100 && PerfilJugador.MiCarro[indicador + 30].visible == false){
				PerfilJugador.MiCarro[indicador + 30].visible = true;
		}
	}

	public void moverDerecha(){
		carro.moverDerecha();
	}

	public void moverIzquierda(){
		carro.moverIzquierda();
	}

	/*recarga el juego*/
	public void repetirNivel(){
		// Reloads the current scene, which runs the constructor and Start again for a fresh round.
		Application.LoadLevel(Application.loadedLevelName);
	}

	public void siguienteNivel(){
		// Advances only below level 80, with the next level unlocked and the objective met, and
		// never from levels 9 or 19.
		if(Nivel.nivelID <80 && !PerfilJugador.MiNivel[Nivel.nivelID + 1].bloqueado && ObjetivoCompletado && Nivel.nivelID != 9 && Nivel.nivelID != 19){
			Nivel.nivelID ++;
			repetirNivel();
		}
		else if(Nivel.nivelID == 0 && !PerfilJugador.MiNivel[Nivel.nivelID + 1].bloqueado && ObjetivoCompletado){
			Nivel.nivelID ++;
			repetirNivel();
		}
	}

	public void pausa(){
		// Clearing juegoActivo is what freezes Update during the pause.
		PerfilJugador.juegoActivo = false;
		menuPausa.showMenu();

		p.ShowBanner();
	}
		
	public void continuar(){
		PerfilJugador.juegoActivo = true;
		menuPausa.hideMenu();

		p.HideBanner();
	}

	public void abrirMenuResultado(){
		// A living player (outside level 20) just restarts. On level 20, the result menu opens
		// only while the transport has life.
		if(vida > 0 && Nivel.nivelID != 20){
			repetirNivel();
		}
		else if(Nivel.nivelID == 20){
			if(trasporte.vidaTrasporte > 0){
				menuResultadoVisible = true;
			}
		}
		else{
			menuResultadoVisible = true;
		}
	}

	public  void cerrarMenuResultado(){
		menuResultadoVisible = false;
	}

	public void repetirConCreditos(){
		// Restores full life for credits and saves before reloading; with too few credits nothing
		// happens.
		if(PerfilJugador.credito >= costo.costoReparar){
			vida = vidaBase;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = vida;

			PerfilJugador.credito -= costo.costoReparar;

			//graba la vida en el jugador
			PerfilJugador perfilScript = new PerfilJugador();
			perfilScript.guardarPerfil();

			repetirNivel();
		}
	}

	public void repetirConReparacion(){
		// Needs at least one whole quick repair, which is then spent.
		if(PerfilJugador.reparacionRapida > 0.99f){ //evita decimales
			vida = vidaBase;
			PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual = vida;

			PerfilJugador.reparacionRapida --;

			//graba la vida en el jugador
			PerfilJugador perfilScript = new PerfilJugador();
			perfilScript.guardarPerfil();

			repetirNivel();
		}
	}

	public void repetirConOtroCarro(){
		int idCarroActual;
		// Picks the first other unlocked car that has life left, saves the choice and reloads. If
		// none qualifies, nothing happens.
		for(int i=0; i<PerfilJugador.limiteCarrosDesbloqueados; i++){
			idCarroActual = NavegarCarros.listaIdCArros[i];
			if(!PerfilJugador.MiCarro[idCarroActual].bloqueado && PerfilJugador.MiCarro[idCarroActual].resitenciaActual > 0 && i != NavegarCarros.actual){
				NavegarCarros.actual = i;

				PerfilJugador perfilScript = new PerfilJugador();
				perfilScript.guardarPerfil();

				repetirNivel();
				break; 
			}
		}
	}
}
