/*
 * Holds one car's stats and drives the player's car or a drag-race opponent along fixed lanes. The
 * constructor fills base stats per id through inicializarCarro and then builds the gear table with
 * inicializarCaja. Start instead reloads stats from the PerfilJugador.MiCarro entry for id and
 * derives upgraded values from the levels. While PerfilJugador.juegoActivo is true, Update pushes
 * the rigidbody toward the z of a lane in variablesGolbales.carril and straightens its yaw. The
 * lane index miCarril and the speed velocidad are static, so every instance reads and writes the
 * same values.
 */
using UnityEngine;
using UnityEngine.UI;


public class carro : MonoBehaviour {

	/* Variables del carro */
	public int id; 								//Identificador del carro
	public string nombre;						//Nombre del carro
	public float manejo; 						//Es lo que varia al mover el carro en diferentes carriles cambiar el carril
	public float precision; 					//valor perteneciente al la presicion para mover el carro
	public float manejoActual; 					//Mejora del manejo actual
	public float resitencia;					//Valor que define cuanta vida posee cada carro
	public float resitenciaActual;				//Mejora de la resitencia actual
	/// <summary>
	/// Used as a delay, not a rate: Update waits (aceleracion − PerfilJugador.aceleracionCuenta) ×
	/// 0.4 time units between speed steps, so a smaller value gains speed sooner.
	/// </summary>
	public float aceleracion; 					//Es lo que varia el carro
	public int nivelManejo;
	public int nivelResistencia;
	public int nivelVelocidad;
	public int nivelParachoque;
	public int nivelNitro;
	public int nivelRepara;
	public int idParachoques;					//Identificar el parachoque que huiso el jugador
	public int idNitro;							//Identificar el Nitro que comprro
	public int idReparacion;					//identificar el nivel de reparacion
	public bool bloqueado;						//Es el carro accesible?
	public bool visible;						//Mostar el carro en la lista
	public int idColor;							//Identificador del color actual
	public int idVistaPrevia;					//Vista previa de color, ya ayude funciona como la muestra de los colores
	public int idRin;							//identificador del rin actual
	public int idMateriaParachoques;			//Que material huiso
	/// <summary>
	/// Update compares its integer tenth with the base speed: with 70 the speed keeps rising only
	/// while juego.velocidadBase − 8 &lt; 7.
	/// </summary>
	public int velocidadMaxima;				//Limite superior de al carro
	public int velocidadMaximaActual;			//Limite maximo de velocidad del carro actualmente
	public float kilometraje;					//Para los caro que compro
	public float[] caja;
	public int totalVelodidades;				//Total de velocidades de el carro
	public int capacidadDeCarga;	
	/*Variables para los oponentes*/
	public bool oponentePiques=false;		//El carro es un oponente para piques
	/* Funciones  */
	public carro(int id){
		// Defaults set below remain for any id that inicializarCarro has no case for: manejo 1,
		// aceleracion 2, top speed 100, resistance 25, six gears.
		this.id			= 			id;
		capacidadDeCarga=1;
		totalVelodidades = 6;
		manejo			=			1.0f;
		aceleracion		=			2.0f;
		velocidadMaxima	=			100;
		resitenciaActual=resitencia =			25;
		nivelManejo=0;
		nivelResistencia=0;
		idParachoques	=			0;
		idNitro			=			0;
		idReparacion	=			0;
		idRin			= 			0;
		idColor			= 			0;
		idMateriaParachoques	=	1;
		
		bloqueado		=			true; 
		visible 		= 			false;
		kilometraje		=			0;

		// Must run before inicializarCaja, which chooses the gear table from the totalVelodidades
		// value this call sets.
		inicializarCarro(id);
		inicializarCaja();
	}
	/// <summary>
	/// Replaces the constructor's values with those of the PerfilJugador.MiCarro entry at index id,
	/// so that entry must exist when the car starts.
	/// </summary>
	void Start(){
		// Resets the shared lane to 2 for every car, overriding the initializer value 1.
		miCarril=2;
		manejo=PerfilJugador.MiCarro[id].manejo;
		resitenciaActual=PerfilJugador.MiCarro[id].resitenciaActual;
		resitencia=PerfilJugador.MiCarro[id].resitencia;
		aceleracion=PerfilJugador.MiCarro[id].aceleracion;
		velocidadMaxima=PerfilJugador.MiCarro[id].velocidadMaxima;
		// velocidad is static, so this restarts the speed of all cars, not only this one.
		velocidad=0;
		nivelVelocidad=PerfilJugador.MiCarro[id].nivelVelocidad;
		nivelManejo=PerfilJugador.MiCarro[id].nivelManejo;
		nivelResistencia=PerfilJugador.MiCarro[id].nivelResistencia;
		nivelParachoque=PerfilJugador.MiCarro[id].nivelParachoque;
		nivelNitro=PerfilJugador.MiCarro[id].nivelNitro;
		nivelRepara=PerfilJugador.MiCarro[id].nivelRepara;
		// Each handling level adds 25% of the base: manejo 1.0 at level 2 gives 1.5.
		manejoActual=manejo+manejo*nivelManejo*0.25f;
		// Uses the base value loaded above, raises it 25% per level and adds
		// PerfilJugador.vidaCuenta: base 20 at level 2 gives 30 plus vidaCuenta.
		resitencia=PerfilJugador.vidaCuenta+(resitencia+resitencia*nivelResistencia*0.25f);
		// Each speed level adds 10%, then truncated: 70 at level 3 gives 91.
		velocidadMaximaActual=(int)(velocidadMaxima+velocidadMaxima*nivelVelocidad*0.1f);
	}

	/// <summary>
	/// Static, so every carro shares one lane index; the key and move methods keep it within 0 to
	/// 3, and it indexes variablesGolbales.carril.
	/// </summary>
	public static int miCarril=1;
	/// <summary>
	/// Value of juego.tiempo at the last speed step; it starts at 0.
	/// </summary>
	float ultimaAceleracion;
	void Update(){
		if(PerfilJugador.juegoActivo){
			//////////////////////////////////////
			if(oponentePiques){
				// The opponent branch always targets lane index 1 and reads no input and gains no
				// speed. The dead band is ±0.2 around that lane's z.
				float fuerzaManejo = 20f;
				if (transform.position.z>variablesGolbales.carril[1]+0.2f) {
					// ForceMode.Acceleration ignores mass, so the mass factor makes this push grow
					// with the body's mass. It also scales with manejo and frame time.
					GetComponent<Rigidbody>().AddForce(Vector3.back*GetComponent<Rigidbody>().mass*manejo*Time.deltaTime*fuerzaManejo*1, ForceMode.Acceleration);
					// Tilts the nose toward the lane; the straightening step below turns back only
					// 1 degree, so past 2 degrees the yaw still grows by 0.2 degrees per frame
					// while the car is outside the band.
					transform.Rotate(0, 1.2f, 0);
				} else if ((transform.position.z<variablesGolbales.carril[1]-0.2f)) {
					GetComponent<Rigidbody>().AddForce(Vector3.forward*GetComponent<Rigidbody>().mass*manejo*Time.deltaTime*fuerzaManejo*1, ForceMode.Acceleration);				
					transform.Rotate(0, -1.2f, 0);
				} else if (transform.position.z<variablesGolbales.carril[1]+0.2f) {
					if (transform.position.z>variablesGolbales.carril[1]-0.2f) {
						// Inside the band the force is −0.3 times the whole velocity vector, so it
						// damps forward motion as well as sideways drift.
						GetComponent<Rigidbody>().AddForce(-0.3f* GetComponent<Rigidbody>().velocity*GetComponent<Rigidbody>().mass*manejo*Time.deltaTime*fuerzaManejo*1,ForceMode.Acceleration);
					} 				
				} 
				// eulerAngles.y lies in 0–360, so the range 2 to 180 is a turn one way and 180 to
				// 358 the other way. Each frame it steps 1 degree back toward 0 and leaves the
				// 358–2 window alone: 10 becomes 9, and 350 becomes 351.
				if ((transform.rotation.eulerAngles.y>2)&&(transform.rotation.eulerAngles.y<180)) {
					transform.Rotate(0, -1, 0);
				} else if ((transform.rotation.eulerAngles.y<358)&&(transform.rotation.eulerAngles.y>=180)) {
					transform.Rotate(0, 1, 0);
				} 
			}
			////////////////////
			else{
				// The player branch uses a stronger factor (30 against 20) and steers toward the
				// shared lane miCarril instead of a fixed one.
				float fuerzaManejo = 30f;
				if (transform.position.z>variablesGolbales.carril[miCarril]+0.2f) {
					GetComponent<Rigidbody>().AddForce(Vector3.back*GetComponent<Rigidbody>().mass*manejo*Time.deltaTime*fuerzaManejo*1, ForceMode.Acceleration);
					transform.Rotate(0, 1.2f, 0);
				} else if ((transform.position.z<variablesGolbales.carril[miCarril]-0.2f)) {
					GetComponent<Rigidbody>().AddForce(Vector3.forward*GetComponent<Rigidbody>().mass*manejo*Time.deltaTime*fuerzaManejo*1, ForceMode.Acceleration);				
					transform.Rotate(0, -1.2f, 0);
				} else if (transform.position.z<variablesGolbales.carril[miCarril]+0.2f) {
					if (transform.position.z>variablesGolbales.carril[miCarril]-0.2f) {
						// Here the factor is PerfilJugador.presicionManejo instead of −0.3, so its
						// sign and size decide whether motion inside the band is damped or pushed.
						GetComponent<Rigidbody>().AddForce(PerfilJugador.presicionManejo*GetComponent<Rigidbody>().velocity*GetComponent<Rigidbody>().mass*manejo*Time.deltaTime*fuerzaManejo*1,ForceMode.Acceleration);
					} 				
				} 
				// Lane keys are read after this frame's force, so a new lane affects steering from
				// the next frame.
				moverCarro();
				if ((transform.rotation.eulerAngles.y>2)&&(transform.rotation.eulerAngles.y<180)) {
					transform.Rotate(0, -1, 0);
				} else if ((transform.rotation.eulerAngles.y<358)&&(transform.rotation.eulerAngles.y>=180)) {
					transform.Rotate(0, 1, 0);
				} 
				// Example: aceleracion 2.8 with aceleracionCuenta 0 gives a step every 1.12 time
				// units. With velocidadMaxima 70, integer division gives 7, so steps happen only
				// while velocidadBase is below 15. The check uses velocidadMaxima, not
				// velocidadMaximaActual.
				if ((juego.tiempo>(ultimaAceleracion+(
							(aceleracion-PerfilJugador.aceleracionCuenta)*0.4f)))&&
					((juego.velocidadBase-8)<(velocidadMaxima/10))) {
					// Raises the shared static speed in 0.1 steps and restarts the wait from now.
					carro.velocidad=carro.velocidad+0.1f;
					ultimaAceleracion=juego.tiempo;

				}
			}
			///////////////////////////////////////
		}

	}
	/// <summary>
	/// Unlike the key and move methods this does not clamp, so the value must already be a valid
	/// index for variablesGolbales.carril.
	/// </summary>
	public void setCarril(int nuevoCarril){
		miCarril=nuevoCarril;
	}

	/// <summary>
	/// GetKeyDown fires once per press. If a right key and a left key go down in the same frame,
	/// the two changes cancel unless the lane is already at 0 or 3.
	/// </summary>
	private void moverCarro(){
		if(Input.GetKeyDown(KeyCode.S)||Input.GetKeyDown(KeyCode.D)||Input.GetKeyDown(KeyCode.RightArrow)){
			if(miCarril<3){
				miCarril++;
			}
		}
		if(Input.GetKeyDown(KeyCode.W)||Input.GetKeyDown(KeyCode.A)||Input.GetKeyDown(KeyCode.LeftArrow)){
			if(miCarril>0){
				miCarril--;
			}
		}
	}
	/// <summary>
	/// Static versions of the same clamped lane change, usable without an instance; they move the
	/// one lane shared by all cars.
	/// </summary>
	public static void moverDerecha(){
		if(miCarril<3){
			miCarril++;
		}
	}
	public static void moverIzquierda(){
		if(miCarril>0){
			miCarril--;
		}
	}
	/// <summary>
	/// Shared by every carro: Start sets it to 0, and only the player branch of Update raises it.
	/// </summary>
	public static float velocidad;

	/// <summary>
	/// Ids 3, 5, 7, 10, 11, 15, 18, 19, 22 and 25 set base stats directly. Each id 30 higher first
	/// loads its base case and then improves it. Any other id leaves the constructor's defaults
	/// unchanged.
	/// </summary>
	public void inicializarCarro(int id){ 
		switch(id){
		case 3:
			manejo=			0.9f;
			aceleracion=	2.8f;	
			velocidadMaxima=70;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	20;
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idColor=		0;	
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			capacidadDeCarga=4;
			totalVelodidades = 4;
			break;
		case 5:
			manejo=			1.0f;
			aceleracion=	2.9f;	
			velocidadMaxima=65;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	20;
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			capacidadDeCarga=1;
			totalVelodidades = 4;
			break;
		case 7:
			manejo=			1.05f;
			aceleracion=	2.8f;	
			velocidadMaxima=90;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	22;
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			capacidadDeCarga=1;
			totalVelodidades = 5;
			break;
		case 10:
			manejo=			1.0f;
			aceleracion=	2.9f;	
			velocidadMaxima=70;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	23;
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			capacidadDeCarga=1;
			totalVelodidades = 4;
			break;
		case 11:
			manejo=			0.90f;
			aceleracion=	3.4f;	
			velocidadMaxima=70;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	26;
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			capacidadDeCarga=6;
			totalVelodidades = 4;
			break;
		case 15:
			manejo=			0.90f;
			aceleracion=	3.2f;	
			velocidadMaxima=80;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	26;
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			capacidadDeCarga=2;
			totalVelodidades = 5;
			break;
		// Ids 18, 19 and 22 combine the shortest acceleration delays with top speeds of 160 or
		// more and six gears.
		case 18:
			manejo=			1.30f;
			aceleracion=	2.2f;	
			velocidadMaxima=160;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	22;
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			capacidadDeCarga=1;
			totalVelodidades = 6;
			break;
		case 19:
			manejo=			1.30f;
			aceleracion=	2.1f;	
			velocidadMaxima=164;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	22;
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			capacidadDeCarga=1;
			totalVelodidades = 6;
			break;
		case 22:
			manejo=			1.5f;
			aceleracion=	1.80f;
			velocidadMaxima=182;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	24;
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			capacidadDeCarga=1;
			totalVelodidades = 6;
			break;
		case 25:
			manejo=			1.0f;
			aceleracion=	2.80f;
			velocidadMaxima=104;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	28;
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			capacidadDeCarga=2;
			totalVelodidades = 5;
			break;
		// Upgraded car: handling +20%, acceleration delay −20%, top speed and resistance +20%
		// truncated. For base car 3 this gives manejo 1.08, aceleracion 2.24, top speed 84 and
		// resistance 24.
		case 33:
			inicializarCarro(3);
			manejo=			manejo+manejo*0.2f;
			aceleracion=	aceleracion-aceleracion*0.2f;	
			// The 20% is truncated before it is added: 70 becomes 84 and 65 becomes 78.
			velocidadMaxima=velocidadMaxima+(int)(velocidadMaxima*0.2f);;
			nivelVelocidad=0;
			// Uses resitenciaActual, which the base case set equal to resitencia: 22 becomes 26,
			// because 4.4 truncates to 4.
			resitenciaActual=resitencia=	resitenciaActual+(int)(resitenciaActual*0.2f);
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idColor=		0;	
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			break;
		case 35:
			inicializarCarro(5);
			manejo=			manejo+manejo*0.2f;
			aceleracion=	aceleracion-aceleracion*0.2f;	
			velocidadMaxima=velocidadMaxima+(int)(velocidadMaxima*0.2f);;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	resitenciaActual+(int)(resitenciaActual*0.2f);
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idColor=		0;	
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			break;
		case 37:
			inicializarCarro(7);
			manejo=			manejo+manejo*0.2f;
			aceleracion=	aceleracion-aceleracion*0.2f;	
			velocidadMaxima=velocidadMaxima+(int)(velocidadMaxima*0.2f);;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	resitenciaActual+(int)(resitenciaActual*0.2f);
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idColor=		0;	
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			break;
		case 40:
			inicializarCarro(10);
			manejo=			manejo+manejo*0.2f;
			aceleracion=	aceleracion-aceleracion*0.2f;	
			velocidadMaxima=velocidadMaxima+(int)(velocidadMaxima*0.2f);;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	resitenciaActual+(int)(resitenciaActual*0.2f);
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idColor=		0;	
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			break;
		case 41:
			inicializarCarro(11);
			manejo=			manejo+manejo*0.2f;
			aceleracion=	aceleracion-aceleracion*0.2f;	
			velocidadMaxima=velocidadMaxima+(int)(velocidadMaxima*0.2f);;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	resitenciaActual+(int)(resitenciaActual*0.2f);
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idColor=		0;	
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			// Replaces the 6 from case 11. Ids 33, 35, 37, 40, 48, 49 and 52 keep the base car's
			// capacity, and every upgraded id keeps the base car's gear count.
			capacidadDeCarga=4;
			break;
		case 45:
			inicializarCarro(15);
			manejo=			manejo+manejo*0.2f;
			aceleracion=	aceleracion-aceleracion*0.2f;	
			velocidadMaxima=velocidadMaxima+(int)(velocidadMaxima*0.2f);;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	resitenciaActual+(int)(resitenciaActual*0.2f);
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idColor=		0;	
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			capacidadDeCarga=2;
			break;
		case 48:
			inicializarCarro(18);
			manejo=			manejo+manejo*0.2f;
			aceleracion=	aceleracion-aceleracion*0.2f;	
			velocidadMaxima=velocidadMaxima+(int)(velocidadMaxima*0.2f);;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	resitenciaActual+(int)(resitenciaActual*0.2f);
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idColor=		0;	
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			break;
		case 49:
			inicializarCarro(19);
			manejo=			manejo+manejo*0.2f;
			aceleracion=	aceleracion-aceleracion*0.2f;	
			velocidadMaxima=velocidadMaxima+(int)(velocidadMaxima*0.2f);;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	resitenciaActual+(int)(resitenciaActual*0.2f);
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idColor=		0;	
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			break;
		case 52:
			inicializarCarro(22);
			manejo=			manejo+manejo*0.2f;
			aceleracion=	aceleracion-aceleracion*0.2f;	
			velocidadMaxima=velocidadMaxima+(int)(velocidadMaxima*0.2f);;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	resitenciaActual+(int)(resitenciaActual*0.2f);
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idColor=		0;	
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			break;
		case 55:
			inicializarCarro(25);
			manejo=			manejo+manejo*0.2f;
			aceleracion=	aceleracion-aceleracion*0.2f;	
			velocidadMaxima=velocidadMaxima+(int)(velocidadMaxima*0.2f);;
			nivelVelocidad=0;
			resitenciaActual=resitencia=	resitenciaActual+(int)(resitenciaActual*0.2f);
			nivelManejo=0;
			nivelResistencia=0;
			idParachoques=	0;
			idNitro=		0;
			idReparacion=	0;
			idRin=			0;
			idColor=		0;	
			idMateriaParachoques=	1;
			bloqueado=		true;
			visible=		false;
			capacidadDeCarga=2;
			break;
		}
	}

	/// <summary>
	/// Picks the table by totalVelodidades. Any count other than 6 or 5 gets the four-entry table,
	/// so the array length follows that table and can differ from totalVelodidades.
	/// </summary>
	private void inicializarCaja(){
		if(totalVelodidades==6){
			caja=new float[totalVelodidades];
			caja[0]=	0.18f;
			caja[1]=	0.17f;
			caja[2]=	0.17f;
			caja[3]=	0.16f;
			caja[4]=	0.16f;
			caja[5]=	0.16f;

		}else if(totalVelodidades==5){
			caja=new float[totalVelodidades];
			caja[0]=	0.24f;
			caja[1]=	0.22f;
			caja[2]=	0.20f;
			caja[3]=	0.18f;
			caja[4]=	0.16f;
		}else{
			caja=new float[4];
			caja[0]=	0.25f;
			caja[1]=	0.30f;
			caja[2]=	0.25f;
			caja[3]=	0.20f;
		}
	}
	/* Funciones para el manejo del carro*/
	private void contactoDelantero(){ //Se hace cuando el carro es impactado pr la parte delantera
		
	}
	private void contactoTracero(){ // Cundo es impactado por traseros
		
	}

	/// <summary>
	/// Sends Update down the opponent branch (lane 1, no input, no speed gain) and sets idNitro to
	/// −1. ColorCarroseriaFijo also reads oponentePiques to give such cars a random paint.
	/// </summary>
	public void carroOponente(){
		oponentePiques=true;
		idNitro=-1;
	}
}
