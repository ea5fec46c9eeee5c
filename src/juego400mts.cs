/*
 * Runs a one-on-one drag race against a computer opponent. Start resets the shared static state in
 * this class and in juego, spawns both cars, and then waits for a bet. Once one of the apuesta
 * methods accepts a bet, Update drives both engines each frame and counts down tiempoParaIniciar.
 * After the countdown it accumulates distance, applies nitro and slides the opponent's model
 * relative to the player's. Each gear shift stores how close to the rev limit it happened, per
 * gear, and those values feed later speed. verificaFinDejuego ends the race, pays credits and
 * saves the profile, and the other public methods are UI handlers that reload the scene.
 */
using UnityEngine;

public class juego400mts : MonoBehaviour {

	public GameObject navegarCarros;
	private GameObject jugador;
	private GameObject jugador2;
	private carro carro2;


	public publicidad p;
	public manejarCamara camara;
	/// <summary>
	/// Per gear, the tachometer fraction at which the player left that gear, or 1 for a shift
	/// between 0.85 and 1, or 0.9 at or past the limit. motorEncendido sums these, so earlier gears
	/// keep contributing speed.
	/// </summary>
	private float[] presicionCambio;
	/// <summary>
	/// The same for the opponent, except that the bet method presets its first six entries as shift
	/// targets, and each is overwritten when that shift happens.
	/// </summary>
	private float[] presicionCambioOponente;

	private int idCarro;
	/// <summary>
	/// Ranges from 0 to 2 and is chosen in crearCarro. It picks the block the opponent's name comes
	/// from and adds 10% of top speed per step in motorOponente.
	/// </summary>
	private int dificultad;

	private float DistanciaAnterior;

	//variables globales
	public static int toquesPartida;
	public static int poderesPartida = 0;

	//resultado de la apuesta
	public static int idApuesta;

	public static int vidaBase;
	public static int creditosPartida;      //creditos para la puntuacion
	
	//maximo tiempoo para terminar
	public static int tMaximoParachoques;
	public static int tMaximoReparar;

	public static float nitro;              //uso del nitro

	//uso para protertor
	public static float parachoque; 
		
	//uso porcentaje de reparar
	public static float reparacion;		

	public static float distanciaEntreCarros;  
	public static float rpmBase;
	public static float rpmActual;
	public static float rpmBaseOponente;
	public static float rpmActualOponente;
	
	public static int puntosPartida;


	//para efectos en el ui
	public static int modoCamara;
	public static int velocidadCaja;
	public static int velocidadCajaOponente;
	static float tiempoParachoques;
	static float tiempoHumo;
	static float tiempoReparacion;
	public static string nombreOponente;

	public static float tiempoParaIniciar;   //tiempo para desempezar el pique
	public static float restanteEstatico;


	//para aparacion de efectos en la interfas
	public static float tiempoEfectoChoque = 0;   
	public static float tiempoEfectoNitro = 0;
	public static float tiempoEfectoRepacion = 0;
	public static float tiempoEfectoParachoques = 0;

	public static float recorridoOponente; //total del recorrido del otro carro

	/// <summary>
	/// The rpm gain constant: half of it per second goes into normal acceleration, all of it under
	/// nitro, and a quarter into engine braking.
	/// </summary>
	private float constanteTacometro = 6000;
	public static float porcentajeTacometro;
	public static float porcentajeTacometroOponente;	

	public static float velocidadActualOponente;    //velocidad del oponente
	public static float velocidadBaseOponente;  

	


	
	public static bool nitroActivo;            //nitro activo
	public static bool paraChoquesActivo;     //protetor activo
	public static bool reparacionActivo;      //reparacion activo
	public static bool humoActivo;            //humo activo
	public static bool ApuestaAceptada;

	public static bool acelerando;
	public static bool embrague;
	public static bool ObjetivoCompletado;
	public static bool resultadoPique;

	public static bool automatico;


	// Use this for initialization
	void Start () {
		nombreOponente = "void";
		resultadoPique = false;
		presicionCambio = new float[8];
		presicionCambioOponente = new float[8];
		presicionCambio[0] = presicionCambio[1] = presicionCambio[2] = presicionCambio[3] = presicionCambio[4] = presicionCambio[5]= 0;
		presicionCambioOponente[0] = presicionCambioOponente[1] = presicionCambioOponente[2] = presicionCambioOponente[3] = presicionCambioOponente[4] = presicionCambioOponente[5]= 0;


		DistanciaAnterior = 0;
		distanciaEntreCarros = 0;
		recorridoOponente = 0;
		acelerando = false;
		embrague = false;

		ApuestaAceptada = false;

		porcentajeTacometro = porcentajeTacometroOponente = 0;

		velocidadCaja = velocidadCajaOponente =  0;

		// The rev limit both tachometers are measured against; rpmActual divided by rpmBase is the
		// fraction used for display and for grading shifts.
		rpmBase = rpmBaseOponente = 5000;
		rpmActual = rpmActualOponente = 0;

		puntosPartida = 0;
		tiempoParachoques = 0;
		
		juego.tiempo = 0;
		juego.tiempoEfectoChoque = 0;
		juego.tiempoEfectoParachoques = 0;
		juego.tiempoEfectoRepacion = 0;
		juego.tiempoEfectoNitro = 0;

		juego.velocidadBase = 0;
		juego.recorrido = 0;
		juego.velocidadActual = 0;

		juego.creditosPartida = 0;


		automatico = false;

		//limites en tiempo
		juego.toquesPartida = 0;
		juego.poderesPartida = 0;


		// Five seconds of countdown after the bet, before distance and the opponent start moving.
		tiempoParaIniciar = 5;

		idCarro = 3;

		//poderes iniciales
		juego.poderes[0] = 1;  //nitro
		juego.poderes[1] = 1;  //parachoques
		juego.poderes[2] = 0;  //reparacion  
		juego.poderes[3] = 0;  //reparando obstaculo

		//condiciones del iuego 
		PerfilJugador.juegoActivo = true;
		juego.finJuego = false;
		ObjetivoCompletado = false;
		juego.humoActivo = false;
		juego.nitroActivo = false;
		juego.paraChoquesActivo = false;
		juego.reparacionActivo = false;
		juego.menuResultadoVisible = false;

		//crear los carros
		crearCarro();

		// The banner stays hidden during the race; pausa shows it again.
		p.HideBanner();

		// Requested every third game counted by contadorPartidas (3, 6, ...). verificaFinDejuego
		// shows it under the same test before incrementing the counter, so both checks see the
		// same value.
		if ((publicidad.contadorPartidas % 3 == 0) && (publicidad.contadorPartidas > 0)){
			p.RequestInterstitial();		
		}

		// The front pose holds until a bet is accepted, when camaraActual restores the chosen
		// camera.
		camara.camaraFrontal();
	}

	// Update is called once per frame
	void Update () {
		
		// Pausing or finishing sets juegoActivo to false, which freezes input, both engines and
		// the end check, so an ending runs only once.
		if (PerfilJugador.juegoActivo == false){
			return;
		}

		//controles
		if( Input.GetKeyDown("left shift") ||  Input.GetKeyDown(KeyCode.RightShift) ||  Input.GetKeyDown(KeyCode.E)  ){
			embragueDown();
		}
		else if( Input.GetKeyUp("left shift") ||  Input.GetKeyUp(KeyCode.RightShift)  ||  Input.GetKeyUp(KeyCode.E) ){
			embragueUp();
		}


		if( Input.GetKeyDown(KeyCode.R) ||  Input.GetKeyDown(KeyCode.KeypadEnter) ){
			aceleradorDown();
		}else if( Input.GetKeyUp(KeyCode.R) ||  Input.GetKeyUp(KeyCode.KeypadEnter) ){
			aceleradorUP();
		}

		if( Input.GetKeyDown(KeyCode.F) ){
			subirVelocidad();
		}

		// Before a bet nothing moves. The player's engine runs during the countdown so it can be
		// revved, but distance and the opponent wait until the countdown ends.
		if (ApuestaAceptada) {
			motorEncendido();
		

			if (tiempoParaIniciar > 0){
				tiempoParaIniciar -=  Time.deltaTime;
				return;
			}else{
				motorOponente();
				//cambiar efectos
				verificaFinDejuego();

				// Distance uses the velocidadActual left from the previous frame, because it is
				// recomputed further down; for example, 20 units per second over a 0.02 s frame
				// adds 0.4.
				juego.tiempo += Time.deltaTime;
				juego.recorrido += juego.velocidadActual * Time.deltaTime;
				recorridoOponente += velocidadActualOponente * Time.deltaTime;
				// Remaining distance to the level's goal; it goes negative once the goal is
				// passed.
				restanteEstatico = Nivel.distanciaEstatica  - juego.recorrido;
				
				//nitro
				if (juego.nitroActivo){
					juego.tiempoNitro += Time.deltaTime;
					// Nitro lasts tMaximoNitro seconds of accumulated tiempoNitro. While it is on,
					// speed is the base times the nitro factor, for example 18.5 × 1.7 = 31.45.
					if (juego.tiempoNitro > PerfilJugador.tMaximoNitro){
						juego.nitroActivo = false;
					}
					juego.velocidadActual = juego.velocidadBase * nitro;
					velocidadActualOponente = velocidadBaseOponente;
				}else{
					juego.velocidadActual = juego.velocidadBase;
					velocidadActualOponente = velocidadBaseOponente;
				}
				
				//mover carro oponente
				distanciaEntreCarros = recorridoOponente - juego.recorrido;

				// Places the opponent at the player's x plus the gap. It stops being moved only
				// when it is both more than 8 behind and at x -10 or less, and then it stays where
				// it is.
				if ((jugador2.transform.position.x > -10  ||  distanciaEntreCarros > -8))
					jugador2.transform.position = new Vector3 (jugador.transform.position.x + distanciaEntreCarros, jugador2.transform.position.y, jugador2.transform.position.z);
			}
		}


		//tiempo para efectos de humo y levantar las lanzas
		if (humoActivo == true){
			// Smoke switches off after more than five accumulated seconds of tiempoHumo.
			tiempoHumo +=  Time.deltaTime;
			if (tiempoHumo > 5){
				humoActivo = false;
			}
		}
	}



	/// <summary>
	/// Fires the power-up stored in slot posicion of juego.poderes and then empties the slot. Any
	/// non-none value is consumed, even one that matches none of the three kinds, and an empty slot
	/// does nothing.
	/// </summary>
	public void activarPoder(int posicion){

		if (juego.poderes[posicion] != (int)EnumTipoPoder.none) {
			if (juego.poderes [posicion] == (int)EnumTipoPoder.nitro) {
				juego.activarNitro ();
	
			} else if (juego.poderes [posicion] == (int)EnumTipoPoder.reforzarChoque) {
				juego.activarParaChoques ();
	
			} else if (juego.poderes [posicion] == (int)EnumTipoPoder.reparar) {
				juego.activarReparar ();
	
			}
			juego.poderes[posicion] = (int)EnumTipoPoder.none;
		}
	}
	



	/// <summary>
	/// Spawns both cars and loads the player's power-up strengths from the selected car's equipment
	/// ids and their upgrade levels.
	/// </summary>
	public void crearCarro(){

		//instaciar los carros
		NavegarCarros navegar = navegarCarros.GetComponent<NavegarCarros>();
		jugador = navegar.acualizarCarro();
		// The player's car is shifted -2.5 on x; the opponent gets the same shift plus -0.5 on y
		// and 4 on z.
		jugador.transform.Translate(-2.5f, 0, 0);

		//cargar variables
		int idNitro = PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].idNitro;
		int nivelNitro = PerfilJugador.MiNitro [idNitro].nivel;
		// Each nitro level adds 0.1 to the base multiplier; for example, a base of 1.5 at level 2
		// gives 1.7.
		nitro =  variablesGolbales.nitro [idNitro] + 0.1f * nivelNitro;

		int idParachoques = PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].idParachoques;
		int nivelParachoques = PerfilJugador.MiParaChoques [idParachoques].nivel;
		// Each bumper level adds 0.05 to the base value.
		parachoque = variablesGolbales.parachoque [idParachoques] + 0.05f * nivelParachoques;

		int idReparacion = PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].idReparacion;
		int nivelReparacion = PerfilJugador.MiReparacion [idReparacion].nivel;
		// Each repair level adds half the base value; for example, a base of 20 at level 2 gives
		// 20 + 10 × 2 = 40.
		reparacion = variablesGolbales.reparacion [idReparacion] + ((variablesGolbales.reparacion [idReparacion]/2f) * nivelReparacion);

		//crear el riuval
		int carroRandom = Random.Range(0,3);
		if (carroRandom == 0){
			//carro random
			idCarro = Random.Range(0, PerfilJugador.limiteCarrosDesbloqueados);
			idCarro = NavegarCarros.listaIdCArros[ idCarro ] % 30 + 30;
			jugador2 = navegar.selecconarCarro( idCarro , false);
		}else{
			//mismo carro
			idCarro = Random.Range(0, PerfilJugador.limiteCarrosDesbloqueados);
			idCarro = NavegarCarros.listaIdCArros[ idCarro ];
			jugador2 = navegar.selecconarCarro( idCarro , false);
		}

		//dificultad 
		dificultad = Random.Range(0, 3);
		//nombre 
		if (dificultad == 0) {
			// Each difficulty draws a name from its own block of ten in nombreOponentePique: 0–9,
			// 10–19 or 20–29.
			nombreOponente = variablesGolbales.nombreOponentePique [Random.Range (0, 10)];
		} else if (dificultad == 1) {
			nombreOponente = variablesGolbales.nombreOponentePique [Random.Range (10, 20)];
		} else if (dificultad == 2) {
			nombreOponente = variablesGolbales.nombreOponentePique [Random.Range (20, 30)];
		}
		Debug.Log ("" + nombreOponente);

		carro2 = jugador2.GetComponent<carro>();
		carro2.carroOponente();
		jugador2.transform.Translate(-2.5f, -0.5f, 4);
		

		// vidaBase is the car's full resistance, while vida starts from the saved current
		// resistance, so a worn car starts the race worn.
		juego.vidaBase = (int) PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].resitencia;
		juego.vida =  (int) PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].resitenciaActual;


	}



	/// <summary>
	/// Setting juegoActivo to false halts Update; the banner shows only while paused.
	/// </summary>
	public void pausa(){
		PerfilJugador.juegoActivo = false;
		p.ShowBanner();

	}

	public void continuar(){
		PerfilJugador.juegoActivo = true;

		p.HideBanner();

	}


	/// <summary>
	/// Checks the two ways the race ends; it is called each frame after the countdown, before
	/// distance is added.
	/// </summary>
	void verificaFinDejuego(){
		//si la vida de algun cauchoes llega en 0
		if (juego.vida <= 0){
			juego.finJuego = true;
			juego.vida = 0;
			PerfilJugador.juegoActivo = false;
			resultadoPique = false;

			//puntos de la partida
			puntosPartida =  (int)((juego.tiempo * 10) + juego.recorrido + (juego.toquesPartida * 50)   + (juego.poderesPartida * 60) + (juego.creditosPartida * 100) );

			// Mode 0 ends here, without paying or saving anything.
			if (variablesGolbales.modoJuego == 0) {
				return;
			} else if (variablesGolbales.modoJuego == 1) {
				//guardar perdida de la vida del carro
				PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].resitenciaActual = juego.vida;
				// Story mode keeps the zero resistance on the car and pays 9.2% of the score (660
				// gives 60 after truncation). Other modes pay 7.7% instead and may set the level's
				// best score.
				PerfilJugador.credito += (int)(puntosPartida * 0.092f);

			} else{
				PerfilJugador.credito += (int)(puntosPartida * 0.077f);

				//mejor puntuacion de este nivel
				if (PerfilJugador.MiNivel [Nivel.nivelID].puntosMaximo < puntosPartida) {
					PerfilJugador.MiNivel [Nivel.nivelID].puntosMaximo = puntosPartida;
				}
			}
			PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].kilometraje += juego.recorrido/1000;
			// Every paying mode also adds 25% of the score as credits and 1% as experience, after
			// adding the distance divided by 1000 to the car's mileage.
			PerfilJugador.credito += (int)(puntosPartida * 0.25f);
			
			PerfilJugador.experiancia +=  (int) (puntosPartida * 0.01f);
			
			
			// Profile progress moves only at or past the current profile level, and
			// porcentajeNivel only ever grows.
			if (PerfilJugador.nivelPerfil <= Nivel.nivelID) {
				PerfilJugador.nivelPerfil = Nivel.nivelID;
				PerfilJugador.porcentajeNivel = (juego.recorrido / Nivel.distanciaEstatica) > PerfilJugador.porcentajeNivel ? (juego.recorrido / Nivel.distanciaEstatica) : PerfilJugador.porcentajeNivel;
			}
			//progreso del nivel seleccionado
			PerfilJugador.MiNivel [Nivel.nivelID].mejorDistanciaTotal = ((int)juego.recorrido > PerfilJugador.MiNivel [Nivel.nivelID].mejorDistanciaTotal ? (int)juego.recorrido : PerfilJugador.MiNivel [Nivel.nivelID].mejorDistanciaTotal);


			// A new PerfilJugador is created only to call its save method.
			PerfilJugador perfilScript = new PerfilJugador();
			perfilScript.guardarPerfil();


			if ((publicidad.contadorPartidas % 3 == 0) && (publicidad.contadorPartidas > 0)){
				p.ShowInterstitial();
			}

			publicidad.contadorPartidas ++;

		}
		else if (PerfilJugador.juegoActivo == true && (Nivel.distanciaEstatica - juego.recorrido < 0) && juego.recorrido > 50){
			juego.finJuego = true;
			PerfilJugador.juegoActivo = false;
			
			PerfilJugador perfilScript = new PerfilJugador();
			perfilScript.desbloquearRecompensaNivel();
			 
			PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].kilometraje += juego.recorrido/1000;

			// The player wins only if the opponent has covered less than 400 when the player
			// crosses. In mode 1 a win also pays back twice the bet and can raise the profile
			// level.
			if (recorridoOponente < 400){
				resultadoPique = true;
				PerfilJugador.MiNivel [Nivel.nivelID].completoObjetivo1 = 1;

				if (variablesGolbales.modoJuego == 1) {
					//logro perfil
					PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].resitenciaActual = juego.vida;
					if (PerfilJugador.nivelPerfil < Nivel.nivelID){
						PerfilJugador.nivelPerfil = Nivel.nivelID;
						PerfilJugador.porcentajeNivel = 0.01f;
					}		
					PerfilJugador.credito += costo.apuestaPique [idApuesta] * 2;

				}

			} else {
				resultadoPique = false;
			}

			// progreso del nivel seleccionado
			PerfilJugador.MiNivel [Nivel.nivelID].mejorDistanciaTotal = Nivel.distanciaEstatica;

			perfilScript.guardarPerfil();

			if ((publicidad.contadorPartidas % 3 == 0) && (publicidad.contadorPartidas > 0)){
				p.ShowInterstitial();
			}
			
			publicidad.contadorPartidas ++;
		}

	}


	
	/// <summary>
	/// Simulates the opponent's engine: it always has the throttle, never uses the clutch, and
	/// upshifts once its tachometer fraction passes the shift point stored for its current gear.
	/// Beyond 421 covered it stops updating, and Update keeps applying its last speed.
	/// </summary>
	void motorOponente(){
		if (recorridoOponente > 421) {
			return;
		}
		//arreglos
		float [] caja = PerfilJugador.MiCarro [idCarro].caja;

		//variables
		float velocidadMaxima = PerfilJugador.MiCarro [idCarro].velocidadMaxima + (PerfilJugador.MiCarro [idCarro].velocidadMaxima * dificultad)*0.1f;
		// A lower aceleracion revs faster; aceleracion 3 gives an incremento of 2000 before the
		// gear divisor.
		float incremento = (5 - PerfilJugador.MiCarro [idCarro].aceleracion) * 1000;


		//controlar la velocidad 
		float porcentaje = 0;
		
		// Unlike the player's sum, this one includes the current gear, weighted by its preset
		// shift point.
		for (int i = 0; i < velocidadCajaOponente+1  &&  i < PerfilJugador.MiCarro [idCarro].totalVelodidades; i ++) {
			porcentaje += caja [i] * presicionCambioOponente [i];
		}
		velocidadBaseOponente = porcentaje * velocidadMaxima + caja [velocidadCajaOponente] * velocidadMaxima * (rpmActualOponente / rpmBaseOponente);
		velocidadBaseOponente *= 0.25f;

		//IACelerador
		if (rpmActualOponente < rpmBaseOponente * 1.2f) {
			if (nitroActivo) {
				rpmActualOponente += (constanteTacometro +  incremento)* Time.deltaTime / ((velocidadCajaOponente + 1) * 2);
			} else {
				rpmActualOponente += ((constanteTacometro * 0.5f) +  incremento)  * Time.deltaTime / ((velocidadCajaOponente + 1) * 2);
			}
		}

		//porcetaje tactometro
		porcentajeTacometroOponente = rpmActualOponente / rpmBaseOponente;

		//cambio de marcha random
		if (porcentajeTacometroOponente > presicionCambioOponente [velocidadCajaOponente]) {
			subirVelocidadOponente ();
		}
	}


	
	/// <summary>
	/// Computes the player's speed from the gearbox and updates rpm from the throttle and clutch on
	/// every frame once a bet is active.
	/// </summary>
	void motorEncendido(){
		//arreglos
		float [] caja = PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].caja;

		//variables
		float velocidadMaxima = PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].velocidadMaxima;
		// aceleracionCuenta is subtracted from the car's aceleracion, so a larger value raises
		// incremento.
		float incremento = (5 - (PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].aceleracion - PerfilJugador.aceleracionCuenta))  * 1000;
		
	
		//controlar la velocidad 
		float porcentaje = 0;

		// Earlier gears contribute their share times the shift quality recorded for them, and the
		// current gear contributes its share scaled by rpm. For example, caja[0] 0.3 shifted at
		// 0.9 gives 0.27, and gear 1 with share 0.2 at 2500/5000 adds 0.1; then 0.37 × a top speed
		// of 200 × 0.25 = 18.5.
		for (int i = 0; i < velocidadCaja; i ++) {
			porcentaje += caja [i] * presicionCambio [i];
		}

		juego.velocidadBase = porcentaje * velocidadMaxima + caja [velocidadCaja] * velocidadMaxima * (rpmActual  / rpmBase);
		juego.velocidadBase *= 0.25f;
		

		// With the throttle on and the clutch out, rpm climbs until it reaches 1.2 × rpmBase
		// (6000), overshooting by at most one frame's step. For example, incremento 2000 in gear 0
		// adds (3000 + 2000) / 2 = 2500 rpm per second; the divisor is 2, 4, 6 for gears 0, 1, 2.
		if (acelerando && !embrague) {
			if (rpmActual < rpmBase * 1.2f) {
				if (juego.nitroActivo) {
					rpmActual += (constanteTacometro +  incremento) * Time.deltaTime  / ((velocidadCaja+1) * 2);
				} else {
					rpmActual += ((constanteTacometro * 0.5f) + incremento) *  Time.deltaTime / ((velocidadCaja+1) * 2);
				}		
			}
		} else {
			// Off the throttle or with the clutch in, rpm falls at a quarter of the constant plus
			// incremento, and stops falling once it is at or below 50.
			if (rpmActual > 50) {
				rpmActual -= ((constanteTacometro * 0.25f) + incremento) * Time.deltaTime / ((velocidadCaja+1) * 2);
			}
		}


		//porcetaje tactometro
		porcentajeTacometro = rpmActual / rpmBase;
	}



	public void aceleradorDown(){
		acelerando = true;
	}
	
	public void aceleradorUP(){
		acelerando = false;
	}


	public void embragueDown(){
		// The clutch is ignored until the countdown is at or under 0.3 s.
		if (tiempoParaIniciar > 0.3f) return;
		
		embrague = true;
		
	}
	
	public void embragueUp(){
		embrague = false;
	}


	
	/// <summary>
	/// Upshifts only after the countdown and only if a higher gear exists. Automatic mode needs no
	/// clutch; otherwise the clutch must be held. A fraction under 0.85 is stored as it is, 0.85 to
	/// under 1 stores a perfect 1, and 1 or more stores 0.9.
	/// </summary>
	public void subirVelocidad(){		
		if (tiempoParaIniciar >= 0) return;

		//para ver si tiene cambio automatico
		if (automatico && velocidadCaja + 1 < PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].totalVelodidades) {
			
			if (porcentajeTacometro < 0.85f) {
				presicionCambio [velocidadCaja] = porcentajeTacometro;
				// Integer Random.Range gives 0 to 599 here. A shift in the 0.85–1 band keeps
				// 2000–2499 rpm in automatic mode, or exactly 2500 with the clutch.
				rpmActual = Random.Range (0, 600);
			} else if (porcentajeTacometro < 1) {
				presicionCambio [velocidadCaja] = 1;
				rpmActual = Random.Range (2000, 2500);
			} else {
				presicionCambio [velocidadCaja] = 0.9f;
				rpmActual = Random.Range (100, 800);
			}
			
			velocidadCaja++;
			
		}
		//con autoembrague
		else if (embrague && (velocidadCaja + 1 < PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].totalVelodidades)){

			if (porcentajeTacometro < 0.85f) {
				presicionCambio [velocidadCaja] = porcentajeTacometro;
				rpmActual = Random.Range (0, 600);
			} else if (porcentajeTacometro < 1) {
				presicionCambio [velocidadCaja] = 1;
				rpmActual = 2500;
			} else {
				presicionCambio [velocidadCaja] = 0.9f;
				rpmActual = Random.Range (100, 800);
			}

			velocidadCaja ++;
			
		} 
	}

	//cambio de marcha del oponente
	public void subirVelocidadOponente(){		
		//con autoembrague
		if (velocidadCajaOponente + 1 < PerfilJugador.MiCarro [idCarro].totalVelodidades){
			
			// Uses the same bands and rpm resets as the player's clutch shift.
			if (porcentajeTacometroOponente < 0.85f) {
				presicionCambioOponente [velocidadCajaOponente] = porcentajeTacometroOponente;
				rpmActualOponente = Random.Range (0, 600);
			} else if (porcentajeTacometroOponente < 1) {
				presicionCambioOponente [velocidadCajaOponente] = 1;
				rpmActualOponente = 2500;
			} else {
				presicionCambioOponente [velocidadCajaOponente] = 0.9f;
				rpmActualOponente = Random.Range (100, 800);
			}
			velocidadCajaOponente ++;
		} 
	}


	/// <summary>
	/// Reloads the active scene, so Start resets every static race value.
	/// </summary>
	public void repetirNivel(){
		juego.menuResultadoVisible = false;
		Application.LoadLevel(Application.loadedLevelName);

	}

	public void cambiarOponente(){
		// Costs 30 credits, and the reload rolls a new opponent in crearCarro; with fewer credits
		// nothing happens.
		if (PerfilJugador.credito >= 30) {
			PerfilJugador.credito -= 30;
			Application.LoadLevel (Application.loadedLevelName);
		}
	}


	/// <summary>
	/// The bet methods index costo.apuestaPique by bet level plus 3 when manual: low is 0 or 3,
	/// medium 1 or 4, high 2 or 5. If the bet is unaffordable there is no charge, and the race does
	/// not start.
	/// </summary>
	public void apuestaBaja(bool auto){
		automatico = auto;
		idApuesta = 0;
		if (automatico == false) {
			idApuesta += 3;
		}

		if (PerfilJugador.credito >= costo.apuestaPique [idApuesta]) {
			PerfilJugador.credito -= costo.apuestaPique [idApuesta];
			ApuestaAceptada = true;
			camara.camaraActual();
			
			// Low bet: the opponent's shift points for gears 0 to 5 are 0.6–0.9, so it often
			// shifts early and records lower shift quality.
			presicionCambioOponente[0] = Random.Range (0.6f, 0.9f);
			presicionCambioOponente[1] = Random.Range (0.6f, 0.9f);
			presicionCambioOponente[2] = Random.Range (0.6f, 0.9f);
			presicionCambioOponente[3] = Random.Range (0.6f, 0.9f);
			presicionCambioOponente[4] = Random.Range (0.6f, 0.9f);
			presicionCambioOponente[5] = Random.Range (0.6f, 0.9f);
		}
	}

	public void apuestaMedia(bool auto){
		automatico = auto;
		idApuesta = 1;
		if (automatico == false) {
			idApuesta += 3;
		}

		if (PerfilJugador.credito >= costo.apuestaPique [idApuesta]) {
			PerfilJugador.credito -= costo.apuestaPique [idApuesta];
			ApuestaAceptada = true;
			camara.camaraActual();

			// Medium bet: shift points are 0.8–0.95.
			presicionCambioOponente[0] = Random.Range (0.8f, 0.95f);
			presicionCambioOponente[1] = Random.Range (0.8f, 0.95f);
			presicionCambioOponente[2] = Random.Range (0.8f, 0.95f);
			presicionCambioOponente[3] = Random.Range (0.8f, 0.95f);
			presicionCambioOponente[4] = Random.Range (0.8f, 0.95f);
			presicionCambioOponente[5] = Random.Range (0.8f, 0.95f);
		}
	}

	public void apuestaAlta(bool auto){
		automatico = auto;
		idApuesta = 2;
		if (automatico == false) {
			idApuesta += 3;
		}

		if (PerfilJugador.credito >= costo.apuestaPique [idApuesta]) {
			PerfilJugador.credito -= costo.apuestaPique [idApuesta];
			ApuestaAceptada = true;
			camara.camaraActual();

			// High bet: shift points are 0.9–0.99, so its shifts usually land in the band that
			// records a perfect 1.
			presicionCambioOponente[0] = Random.Range (0.9f, 0.99f);
			presicionCambioOponente[1] = Random.Range (0.9f, 0.99f);
			presicionCambioOponente[2] = Random.Range (0.9f, 0.99f);
			presicionCambioOponente[3] = Random.Range (0.9f, 0.99f);
			presicionCambioOponente[4] = Random.Range (0.9f, 0.99f);
			presicionCambioOponente[5] = Random.Range (0.9f, 0.99f);
		}
	}

	//repetir el nivel con creditos
	public void repetirConCreditos(){
		// Pays costo.costoReparar to restore full resistance, then saves and reloads.
		if (PerfilJugador.credito >= costo.costoReparar){
			juego.vida = juego.vidaBase;
			PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].resitenciaActual = juego.vida; 
			PerfilJugador.credito -= costo.costoReparar;

			PerfilJugador perfilScript = new PerfilJugador();
			perfilScript.guardarPerfil();
			repetirNivel();
		}


	}

	//repetir el nivl con reparacion rapida
	public void repetirConReparacion(){
		// Needs reparacionRapida above 0.99 and uses up one.
		if (PerfilJugador.reparacionRapida > 0.99f){

			juego.vida = juego.vidaBase;
			PerfilJugador.MiCarro [NavegarCarros.listaIdCArros [NavegarCarros.actual]].resitenciaActual = juego.vida; 
			PerfilJugador.reparacionRapida --;

			PerfilJugador perfilScript = new PerfilJugador();
			perfilScript.guardarPerfil();
			repetirNivel();
		}
	}

	//cambiar de carro
	public void repetirConOtroCarro(){
		// Switches to the first car in list order that is unlocked, has resistance left and is not
		// the current one; if none qualifies, nothing happens.
		for (int i = 0; i < PerfilJugador.limiteCarrosDesbloqueados; i ++){
			int id = NavegarCarros.listaIdCArros[i];
			if (PerfilJugador.MiCarro[ id ].bloqueado == false && PerfilJugador.MiCarro [id].resitenciaActual > 0 && i != NavegarCarros.actual){
				NavegarCarros.actual = i;
				PerfilJugador perfilScript = new PerfilJugador();
				perfilScript.guardarPerfil();
				repetirNivel();
				break;
			}
		}
	}

	//abir meniu de compra
	public void abrirMenuResultado(){
		// With life left it simply reloads; a wrecked car gets the result menu instead.
		if (juego.vida > 0){
			repetirNivel();
		} else {
			juego.menuResultadoVisible = true;
		}
	}

	//cerrar meniu de compra
	public void cerrarMenuResultado(){
		juego.menuResultadoVisible = false;
	}
}
