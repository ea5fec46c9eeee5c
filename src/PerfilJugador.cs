/*
 * Holds the whole player profile as static state: credit, cars, levels, parts, colors, rims,
 * profile upgrades and mechanic repair stock. Start builds a default profile with crearPerfil,
 * then either saves it, when PlayerPrefs has no "nombre" set to "jugador", or overlays the saved
 * values on it with cargarPerfil. guardarPerfil and cargarPerfil use the same PlayerPrefs keys,
 * storing booleans as "True"/"False" text, and both end by rebuilding derived stats from
 * mejoraPerfil through calcularMejorasCuenta. Loading then runs mecanicoRepara to apply repairs
 * for the time spent away. desbloquearRecompensaNivel, colorRandom and rinRandom change unlock
 * flags only in memory; they persist only when guardarPerfil runs again.
 */
using UnityEngine;
using System;

public class PerfilJugador : MonoBehaviour {

	public static int modeloCarro;
	public static int colorCarroActual;
	//numero maximo de carros en el juego, de 0 a 59
	public static int limiteDeCarros = 60;
	public static int limiteCarrosDesbloqueados = 20;
	/// <summary>
	/// Bounds both the scan and the random pick in colorRandom; it matches the 20 entries created
	/// for miColor.
	/// </summary>
	public static int limiteDeColores = 20;
	/// <summary>
	/// Bounds rinRandom, but miRin is created with 30 entries, so only indices 0 to 19 can be drawn
	/// as rewards.
	/// </summary>
	public static int limiteDeRines = 20;

	/// <summary>
	/// Indexed by car number 0 to limiteDeCarros-1 and filled in crearPerfil; guardarPerfil,
	/// cargarPerfil and mecanicoRepara index it directly, so crearPerfil must run before any of
	/// them.
	/// </summary>
	public static carro[] MiCarro;
	public static Nivel[] MiNivel;
	public static parachoques[] MiParaChoques;
	public static nitro[] MiNitro;
	/// <summary>
	/// miColor, miRin and mejoraPerfil reuse the nitro type, and the code here reads and writes
	/// only their bloqueado flag.
	/// </summary>
	public static nitro[] miColor;
	public static nitro[] miRin;
	/// <summary>
	/// Slots 0 to 25 are read by calcularMejorasCuenta in groups of three or four per stat; slots
	/// 26 to 29 are saved and loaded but not read here.
	/// </summary>
	public static nitro[] mejoraPerfil;
	public static reparacion[] MiReparacion;
	
	public static int credito;
	/// <summary>
	/// This starting value is overwritten by calcularMejorasCuenta, which sets -0.2 and subtracts
	/// 0.1 per unlocked upgrade 16 to 18, giving -0.2 to -0.5.
	/// </summary>
	public static float presicionManejo = -0.3f;
	public static int nivelPerfil;
	public static int experiancia;
	public static float porcentajeNivel;
	
	
	public static bool juegoActivo;
	public static int maximoPoderes;
	
	public static float aceleracionCuenta;
	public static float kilometrajeTotal;
	public static int vidaCuenta;
	/// <summary>
	/// Fractional stock of quick repairs: mecanicoRepara adds 0.1 per mechanic tick that repaired
	/// nothing and clamps it to limiteReparacionRapida.
	/// </summary>
	public static float reparacionRapida;
	/// <summary>
	/// Rebuilt by calcularMejorasCuenta as 3 plus one per unlocked upgrade 23 to 25, so it ranges
	/// from 3 to 6.
	/// </summary>
	public static float limiteReparacionRapida = 3;
	/// <summary>
	/// Stored as the text of DateTime.UtcNow.ToString(); the code here writes it and saves it but
	/// never parses it.
	/// </summary>
	public static string fechaUltimaReparacion;
	public static string fechaUltimoTransporte;
	public static string jugadorID;
	
	public static string supersonicID;

	public static int miIdioma = 1;
	/// <summary>
	/// Seconds per repair tick in mecanicoRepara, used as a divisor; calcularMejorasCuenta sets it
	/// to 30 minus 5 for each of upgrades 19 and 21, so 20 to 30.
	/// </summary>
	public static int velocidadMecanido = 30;
	public static int numeroMecanicos = 1;
	public static float tMaximoParachoques = 5;
	public static float tMaximoNitro = 3;
	public static float tMaximoReparar;

	public static int transporte1;
	public static int transporte2;
	public static int transporte3;


	

	/// <summary>
	/// Runs the setup only once per session, guarded by variablesGolbales.juegoCargado, so
	/// returning to this object's scene does not reset the static profile.
	/// </summary>
	void Start () {

		// crearPerfil always runs first because cargarPerfil only writes into array entries that
		// crearPerfil allocates.
		if(!variablesGolbales.juegoCargado){
			crearPerfil();
			// guardarPerfil writes "jugador" under "nombre", so a different value means nothing
			// has been saved yet and the defaults just created are stored as the new profile.
			if(PlayerPrefs.GetString("nombre")!="jugador"){
				variablesGolbales.juegoCargado=true;
				guardarPerfil();
			}else{
				// Saved values overwrite the defaults; keys that are missing fall back to the
				// defaults given in cargarPerfil.
				cargarPerfil();
				variablesGolbales.juegoCargado=true;
			}
			// Applies the language after loading, since miIdioma may just have been read from
			// PlayerPrefs.
			idioma miId = new idioma();
			miId.cambiarIdioma();
		}
		
	
	}

	/// <summary>
	/// Resets every static field to a new-game state and allocates all arrays at their fixed sizes:
	/// 60 cars, 100 levels, 9 bumpers, 6 nitros, 12 repairs, 20 colors, 30 rims and 30 upgrades.
	/// </summary>
	void crearPerfil(){
		// Builds an identifier by joining a fixed prefix, the current UTC time as text and a
		// random float from 0 to 2000000.
		supersonicID = "sctg2"+DateTime.UtcNow.ToString()+""+UnityEngine.Random.Range(0F,2000000F);
		Debug.Log("ids"+supersonicID);
		modeloCarro = 0;
		maximoPoderes = 4;
		
		fechaUltimaReparacion=DateTime.UtcNow.ToString();
		fechaUltimoTransporte=DateTime.UtcNow.ToString();
		transporte1 = 1;
		transporte2 = 2;
		transporte3 = 3;
		reparacionRapida=3;
		limiteReparacionRapida=3;
		kilometrajeTotal=0;
		
		credito = 5000;
		
		// Each car receives its own index, so MiCarro[i] always describes car i.
		MiCarro = new carro[limiteDeCarros];
		for(int i=0;i<limiteDeCarros; i++){
			MiCarro [i] = new carro (i);
		}

		MiNivel = new Nivel[100];
		for(int i=0;i<100; i++){
			MiNivel[i] = new Nivel ();
		}
		MiParaChoques = new parachoques[9];
		for(int i=0;i<9; i++){
			MiParaChoques [i] = new parachoques ();
		}
		
		MiNitro = new nitro[6];
		for(int i=0;i<6; i++){
			MiNitro [i] = new nitro ();
		}
		
		MiReparacion = new reparacion[12];
		for(int i=0;i<12; i++){
			MiReparacion [i] = new reparacion ();
		}
		
		miColor = new nitro[20];
		for(int i=0;i<20; i++){
			miColor [i] = new nitro ();
		}
		mejoraPerfil = new nitro[30];
		for(int i=0;i<30; i++){
			mejoraPerfil [i] = new nitro ();
		}
		miRin = new nitro[30];
		for(int i=0;i<30; i++){
			miRin [i] = new nitro ();
		}

		// Only these ten car indices are made visible at the start; every other car keeps whatever
		// visibility the carro constructor gives it.
		MiCarro [3].visible = true;
		MiCarro [5].visible = true;
		MiCarro [7].visible = true;
		MiCarro [10].visible = true;
		MiCarro [11].visible = true;
		MiCarro [15].visible = true;
		MiCarro [18].visible = true;
		MiCarro [19].visible = true;
		MiCarro [22].visible = true;
		MiCarro [25].visible = true;

		// The first four colors, the first rim and item 0 of each part list are unlocked, as is
		// level 0, so a new player has something to use and one level to play.
		miColor [0].bloqueado = false;
		miColor [1].bloqueado = false;
		miColor [2].bloqueado = false;
		miColor [3].bloqueado = false;
		miRin [0].bloqueado = false;
		MiReparacion [0].bloqueado = false;
		MiNitro [0].bloqueado = false;
		MiParaChoques [0].bloqueado = false;
		MiNivel [0].bloqueado = false;

		
		
	}


	
	// Update is called once per frame
	void Update () {
		
		}

	/// <summary>
	/// Recomputes each derived stat from a base plus fixed steps for unlocked upgrades. Example:
	/// with upgrades 0 and 2 unlocked and 1 locked, tMaximoNitro becomes 3 + 1 + 1 = 5. All stats
	/// are reset first, so calling this repeatedly gives the same result.
	/// </summary>
	void calcularMejorasCuenta(){
		tMaximoNitro = 3;
		if(!mejoraPerfil[0].bloqueado){
			tMaximoNitro ++;
		}
		if(!mejoraPerfil[1].bloqueado){
			tMaximoNitro ++;
		}
		if(!mejoraPerfil[2].bloqueado){
			tMaximoNitro ++;
		}
		// Repair time starts at 0 and gains 5, 5 and 10 from upgrades 3 to 5, for at most 20.
		tMaximoReparar=0;
		if(!mejoraPerfil[3].bloqueado){
			tMaximoReparar +=5;
		}
		if(!mejoraPerfil[4].bloqueado){
			tMaximoReparar +=5;
		}
		if(!mejoraPerfil[5].bloqueado){
			tMaximoReparar +=10;
		}
		tMaximoParachoques=5;
		if(!mejoraPerfil[6].bloqueado){
			tMaximoParachoques ++;
		}
		if(!mejoraPerfil[7].bloqueado){
			tMaximoParachoques +=2;
		}
		if(!mejoraPerfil[8].bloqueado){
			tMaximoParachoques +=2;
		}
		
		
		// Acceleration bonus adds 0.1, 0.1 and 0.2 from upgrades 9 to 11, at most 0.4.
		aceleracionCuenta=0;
		if(!mejoraPerfil[9].bloqueado){
			aceleracionCuenta +=.1F;
		}
		if(!mejoraPerfil[10].bloqueado){
			aceleracionCuenta +=.1F;
		}
		if(!mejoraPerfil[11].bloqueado){
			aceleracionCuenta +=.2F;
		}
		
		// Extra life adds 4, 6, 8 and 12 from upgrades 12 to 15, at most 30; mecanicoRepara adds
		// it to every car's repair cap.
		vidaCuenta=0;
		if(!mejoraPerfil[12].bloqueado){
			vidaCuenta +=4;
		}
		if(!mejoraPerfil[13].bloqueado){
			vidaCuenta +=6;
		}
		if(!mejoraPerfil[14].bloqueado){
			vidaCuenta +=8;
		}
		if(!mejoraPerfil[15].bloqueado){
			vidaCuenta +=12;
		}
		
		presicionManejo=-.2F;
		if(!mejoraPerfil[16].bloqueado){
			presicionManejo -=.1F;
		}
		if(!mejoraPerfil[17].bloqueado){
			presicionManejo -=.1F;
		}
		if(!mejoraPerfil[18].bloqueado){
			presicionManejo -=.1F;
		}
		
		
		// Upgrades 19 to 22 alternate between faster ticks and extra mechanics: at most 3
		// mechanics at 20 seconds per tick.
		numeroMecanicos=1;
		velocidadMecanido=30;
		if(!mejoraPerfil[19].bloqueado){
			velocidadMecanido -=5;
		}
		if(!mejoraPerfil[20].bloqueado){
			numeroMecanicos++;
		}
		if(!mejoraPerfil[21].bloqueado){
			velocidadMecanido -=5;
		}
		if(!mejoraPerfil[22].bloqueado){
			numeroMecanicos ++;
		}
		
		limiteReparacionRapida=3;
		if(!mejoraPerfil[23].bloqueado){
			limiteReparacionRapida ++;
		}
		if(!mejoraPerfil[24].bloqueado){
			limiteReparacionRapida ++;
		}
		if(!mejoraPerfil[25].bloqueado){
			limiteReparacionRapida ++;
		}
	}

	/// <summary>
	/// Writes the whole profile to PlayerPrefs under flat keys built as prefix + index + field,
	/// such as "carro4id_color". It then recomputes derived stats, since those are not stored and
	/// may have changed with newly unlocked upgrades.
	/// </summary>
	public void guardarPerfil(){
		// This marker is what Start checks to decide between saving defaults and loading.
		PlayerPrefs.SetString ("nombre","jugador");
		
		PlayerPrefs.SetString ("supersonicID",supersonicID);
		
		PlayerPrefs.SetInt ("maximoPoderes",maximoPoderes);
		PlayerPrefs.SetInt ("credito",credito);
		PlayerPrefs.SetInt ("idioma",miIdioma);
		PlayerPrefs.SetInt ("velocidadMecanico",velocidadMecanido);
		PlayerPrefs.SetInt ("numeroMecanicos",numeroMecanicos);
		PlayerPrefs.SetString ("fechaUltimaR",fechaUltimaReparacion);
		PlayerPrefs.SetFloat ("ReparacionesRapidas", reparacionRapida);
		PlayerPrefs.SetInt ("nivelPerfil", nivelPerfil);
		PlayerPrefs.SetFloat ("porcentajeNivel", porcentajeNivel);
		PlayerPrefs.SetString ("fechaUltimoTransporte",fechaUltimoTransporte);
		PlayerPrefs.SetInt("transporte1",transporte1);
		PlayerPrefs.SetInt("transporte2",transporte2);
		PlayerPrefs.SetInt("transporte3",transporte3);
		
		for(int i=0; i<limiteDeCarros;i++){
			// Booleans are saved with ToString(), giving "True" or "False", which is the exact
			// text cargarPerfil compares against.
			PlayerPrefs.SetString("carro"+i+"visible", MiCarro[i].visible.ToString());
			PlayerPrefs.SetString("carro"+i+"bloqueado", MiCarro[i].bloqueado.ToString());
			PlayerPrefs.SetInt("carro"+i+"n_manejo", MiCarro[i].nivelManejo);
			PlayerPrefs.SetInt("carro"+i+"n_resistencia", MiCarro[i].nivelResistencia);
			PlayerPrefs.SetInt("carro"+i+"n_velocidad", MiCarro[i].nivelVelocidad);
			PlayerPrefs.SetInt("carro"+i+"id_reparacion", MiCarro[i].idReparacion);
			PlayerPrefs.SetInt("carro"+i+"id_parachoques", MiCarro[i].idParachoques);
			PlayerPrefs.SetInt("carro"+i+"id_nitro", MiCarro[i].idNitro);
			PlayerPrefs.SetInt("carro"+i+"id_color", MiCarro[i].idColor);
			PlayerPrefs.SetInt("carro"+i+"id_rin", MiCarro[i].idRin);
			PlayerPrefs.SetInt("carro"+i+"id_material_parachoques", MiCarro[i].idMateriaParachoques);
			PlayerPrefs.SetFloat("carro"+i+"kilometraje", MiCarro[i].kilometraje);
			PlayerPrefs.SetFloat("carro"+i+"resistenciaTotal", MiCarro[i].resitenciaActual);
		}
		for(int i=0; i<100;i++){
			PlayerPrefs.SetString("nivel"+i+"bloqueado", MiNivel[i].bloqueado.ToString());
			PlayerPrefs.SetString("nivel"+i+"completo", MiNivel[i].completo.ToString());
			PlayerPrefs.SetInt("nivel"+i+"mejor_min_toques", MiNivel[i].mejorLogroMinToques);
			PlayerPrefs.SetInt("nivel"+i+"mejor_max_toques", MiNivel[i].mejorLogroMaxToques);
			PlayerPrefs.SetInt("nivel"+i+"mejor_min_poderes", MiNivel[i].mejorLogroMinPoderes);
			PlayerPrefs.SetInt("nivel"+i+"mejor_max_poderes", MiNivel[i].mejorLogroMaxPoderes);
			PlayerPrefs.SetInt("nivel"+i+"mejor_min_monedas", MiNivel[i].mejorLogroMinMonedas);
			PlayerPrefs.SetInt("nivel"+i+"objetivo1", MiNivel[i].completoObjetivo1);
			PlayerPrefs.SetInt("nivel"+i+"objetivo2", MiNivel[i].completoObjetivo2);
			PlayerPrefs.SetInt("nivel"+i+"recompensa1", MiNivel[i].desbloqueadaRecompensa1);
			PlayerPrefs.SetInt("nivel"+i+"recompensa2", MiNivel[i].desbloqueadaRecompensa2);
			PlayerPrefs.SetInt("nivel"+i+"logroMinToquesCompleto", MiNivel[i].logroMinToquesCompleto);
			PlayerPrefs.SetInt("nivel"+i+"logroMinPoderesCompleto", MiNivel[i].logroMinPoderesCompleto);
			PlayerPrefs.SetInt("nivel"+i+"logroMinMonedasCompleto", MiNivel[i].logroMinMonedasCompleto);
			PlayerPrefs.SetInt("nivel"+i+"logroMaxPoderesCompleto", MiNivel[i].logroMaxPoderesCompleto);
			PlayerPrefs.SetInt("nivel"+i+"logroMaxToquesCompleto", MiNivel[i].logroMaxToquesCompleto);
			PlayerPrefs.SetInt("nivel"+i+"puntosNivel", MiNivel[i].puntosMaximo);
		}
		for(int i=0; i<9;i++){//maximo
			PlayerPrefs.SetString("parachoques"+i+"bloqueado", MiParaChoques[i].bloqueado.ToString());
			PlayerPrefs.SetInt("parachoques"+i+"nivel",MiParaChoques[i].nivel);
		}
		for(int i=0; i<6;i++){
			PlayerPrefs.SetString("nitro"+i+"bloqueado", MiNitro[i].bloqueado.ToString());
			PlayerPrefs.SetInt("nitro"+i+"nivel",MiNitro[i].nivel);
		}
		for(int i=0; i<12;i++){
			PlayerPrefs.SetString("reparacion"+i+"bloqueado", MiReparacion[i].bloqueado.ToString());
			PlayerPrefs.SetInt("reparacion"+i+"nivel",MiReparacion[i].nivel);
		}
		for(int i=0; i<20;i++){
			PlayerPrefs.SetString("color"+i+"bloqueado",miColor[i].bloqueado.ToString());
		}
		for(int i=0; i<30;i++){
			PlayerPrefs.SetString("rin"+i+"bloqueado", miRin[i].bloqueado.ToString());
		}
		for(int i=0; i<30;i++){
			PlayerPrefs.SetString("mejora"+i+"bloqueado",mejoraPerfil[i].bloqueado.ToString());
		}
		// Keeps the in-memory derived stats in step with the upgrade flags that were just saved.
		calcularMejorasCuenta();
	}

	

	/// <summary>
	/// Reads the profile back into the arrays created by crearPerfil, so it fails if those arrays
	/// were never allocated. Each boolean becomes true only when the stored text is exactly "True".
	/// It ends by recomputing derived stats and applying offline repairs.
	/// </summary>
	public void cargarPerfil(){

		
		// Rewrites the marker so later runs keep taking the load path.
		PlayerPrefs.SetString ("nombre","jugador");//necesario pra comprobar archivos
				
		// Falls back to the identifier just generated by crearPerfil if none was saved.
		supersonicID = PlayerPrefs.GetString ("supersonicID",supersonicID);
		
		// With no default given, a missing key yields 0 here rather than the 4 set by crearPerfil.
		maximoPoderes = PlayerPrefs.GetInt ("maximoPoderes");
		credito = PlayerPrefs.GetInt ("credito",5000);
		miIdioma = PlayerPrefs.GetInt ("idioma",1);
		velocidadMecanido= PlayerPrefs.GetInt ("velocidadMecanico",velocidadMecanido);
		numeroMecanicos= PlayerPrefs.GetInt ("numeroMecanicos",1);
		fechaUltimaReparacion = PlayerPrefs.GetString ("fechaUltimaR",DateTime.UtcNow.ToString());
		reparacionRapida= PlayerPrefs.GetFloat ("ReparacionesRapidas",3);
		nivelPerfil = PlayerPrefs.GetInt ("nivelPerfil",0);
		porcentajeNivel= PlayerPrefs.GetFloat ("porcentajeNivel",0);
		fechaUltimoTransporte=PlayerPrefs.GetString ("fechaUltimoTransporte",fechaUltimoTransporte);
		transporte1 = PlayerPrefs.GetInt("transporte1",transporte1);
		transporte2 = PlayerPrefs.GetInt("transporte2",transporte2);
		transporte3 = PlayerPrefs.GetInt("transporte3",transporte3);

		
		for(int i=0; i<limiteDeCarros;i++){
			// Any stored text other than "True", an absent key included, leaves the car visible
			// flag false.
			if(PlayerPrefs.GetString("carro"+i+"visible")=="True"){
				MiCarro[i].visible = true;
			}else{
				MiCarro[i].visible = false;
			}
			if(PlayerPrefs.GetString("carro"+i+"bloqueado")=="True"){
				MiCarro[i].bloqueado=true;
			}else{
				MiCarro[i].bloqueado=false;
			}
			MiCarro[i].nivelManejo=PlayerPrefs.GetInt("carro"+i+"n_manejo");
			MiCarro[i].nivelResistencia=PlayerPrefs.GetInt("carro"+i+"n_resistencia");
			MiCarro[i].nivelVelocidad=PlayerPrefs.GetInt("carro"+i+"n_velocidad");
			MiCarro[i].idReparacion = PlayerPrefs.GetInt("carro"+i+"id_reparacion");
			MiCarro[i].idParachoques = PlayerPrefs.GetInt("carro"+i+"id_parachoques");
			MiCarro[i].idNitro = PlayerPrefs.GetInt("carro"+i+"id_nitro");
			MiCarro[i].idColor = PlayerPrefs.GetInt("carro"+i+"id_color");
			MiCarro[i].idRin = PlayerPrefs.GetInt("carro"+i+"id_rin");
			MiCarro[i].idMateriaParachoques = PlayerPrefs.GetInt("carro"+i+"id_material_parachoques");
			MiCarro[i].kilometraje= PlayerPrefs.GetFloat("carro"+i+"kilometraje");
			// The current resistance is saved as a float and cast back to int here; if absent it
			// starts at the car's base resitencia.
			MiCarro[i].resitenciaActual= (int)PlayerPrefs.GetFloat("carro"+i+"resistenciaTotal",MiCarro[i].resitencia);

		}
		for(int i=0; i<100;i++){
			if(PlayerPrefs.GetString("nivel"+i+"bloqueado")=="True"){
				MiNivel[i].bloqueado=true;
			}else{
				MiNivel[i].bloqueado=false;
			}
			if(PlayerPrefs.GetString("nivel"+i+"completo")=="True"){
				MiNivel[i].completo=true;
			}else{
				MiNivel[i].completo=false;
			}
			// Passing the current field as the default keeps the value that Nivel gives when no
			// record was saved.
			MiNivel[i].mejorLogroMinToques=PlayerPrefs.GetInt("nivel"+i+"mejor_min_toques",MiNivel[i].mejorLogroMinToques);
			MiNivel[i].mejorLogroMaxToques=PlayerPrefs.GetInt("nivel"+i+"mejor_max_toques",MiNivel[i].mejorLogroMaxToques);
			MiNivel[i].mejorLogroMinPoderes=PlayerPrefs.GetInt("nivel"+i+"mejor_min_poderes",MiNivel[i].mejorLogroMinPoderes);
			MiNivel[i].mejorLogroMaxPoderes=PlayerPrefs.GetInt("nivel"+i+"mejor_max_poderes",MiNivel[i].mejorLogroMaxPoderes);
			MiNivel[i].mejorLogroMinMonedas=PlayerPrefs.GetInt("nivel"+i+"mejor_min_monedas",MiNivel[i].mejorLogroMinMonedas);
			MiNivel[i].completoObjetivo1=PlayerPrefs.GetInt("nivel"+i+"objetivo1",0);
			MiNivel[i].completoObjetivo2=PlayerPrefs.GetInt("nivel"+i+"objetivo2",0);
			MiNivel[i].desbloqueadaRecompensa1=PlayerPrefs.GetInt("nivel"+i+"recompensa1",0);
			MiNivel[i].desbloqueadaRecompensa2=PlayerPrefs.GetInt("nivel"+i+"recompensa2",0);
			MiNivel[i].puntosMaximo=PlayerPrefs.GetInt("nivel"+i+"puntos_maximo");
			MiNivel[i].logroMinToquesCompleto=PlayerPrefs.GetInt("nivel"+i+"logroMinToquesCompleto",MiNivel[i].logroMinToquesCompleto);
			MiNivel[i].logroMinPoderesCompleto=PlayerPrefs.GetInt("nivel"+i+"logroMinPoderesCompleto",MiNivel[i].logroMinPoderesCompleto);
			MiNivel[i].logroMinMonedasCompleto=PlayerPrefs.GetInt("nivel"+i+"logroMinMonedasCompleto",MiNivel[i].logroMinMonedasCompleto);
			MiNivel[i].logroMaxPoderesCompleto=PlayerPrefs.GetInt("nivel"+i+"logroMaxPoderesCompleto",MiNivel[i].logroMaxPoderesCompleto);
			MiNivel[i].logroMaxToquesCompleto=PlayerPrefs.GetInt("nivel"+i+"logroMaxToquesCompleto",MiNivel[i].logroMaxToquesCompleto);
			MiNivel[i].puntosMaximo=PlayerPrefs.GetInt("nivel"+i+"puntosNivel",MiNivel[i].puntosMaximo);
		}
		for(int i=0; i<9;i++){
			if(PlayerPrefs.GetString("parachoques"+i+"bloqueado")=="True"){
				MiParaChoques[i].bloqueado=true;
			}else{
				MiParaChoques[i].bloqueado=false;
			}
			MiParaChoques[i].nivel = PlayerPrefs.GetInt("parachoques"+i+"nivel");
		}
		for(int i=0; i<6;i++){
			if(PlayerPrefs.GetString("nitro"+i+"bloqueado")=="True"){
				MiNitro[i].bloqueado=true;
			}else{
				MiNitro[i].bloqueado=false;
			}
			MiNitro [i].nivel = PlayerPrefs.GetInt("nitro"+i+"nivel");
			
		}
		for(int i=0; i<12;i++){
			if(PlayerPrefs.GetString("reparacion"+i+"bloqueado")=="True"){
				MiReparacion[i].bloqueado=true;
			}else{
				MiReparacion[i].bloqueado=false;
			}
			MiReparacion[i].nivel = PlayerPrefs.GetInt("reparacion"+i+"nivel");
		}
		for(int i=0; i<20;i++){
			if(PlayerPrefs.GetString("color"+i+"bloqueado")=="True"){
				miColor[i].bloqueado=true;
			}else{
				miColor[i].bloqueado=false;
			}
		}
		for(int i=0; i<30;i++){
			if(PlayerPrefs.GetString("rin"+i+"bloqueado")=="True"){
				miRin[i].bloqueado=true;
			}else{
				miRin[i].bloqueado=false;
			}
		}
		for(int i=0; i<30;i++){
			// Unlike the other flags, an upgrade with no stored value counts as locked, so
			// upgrades never saved stay locked.
			if(PlayerPrefs.GetString("mejora"+i+"bloqueado") == "" || PlayerPrefs.GetString("mejora"+i+"bloqueado")=="True"){
				mejoraPerfil[i].bloqueado=true;
			}else{
				mejoraPerfil[i].bloqueado=false;
			}
		}
		// Must run before mecanicoRepara, which reads numeroMecanicos, velocidadMecanido,
		// vidaCuenta and limiteReparacionRapida.
		calcularMejorasCuenta();
		mecanicoRepara();

		
		

	}
	/// <summary>
	/// Applies repairs for the seconds in variablesGolbales.segundosDesdeLaUltimaReparacion. Each
	/// tick gives +1 resistance to up to numeroMecanicos unlocked cars below their cap, taken in
	/// car index order. Ticks that repaired nothing become quick-repair stock.
	/// </summary>
	public void mecanicoRepara(){


		// Integer division drops the remainder: 95 seconds at 30 per tick gives 3 ticks.
		int vecesQueRepara = variablesGolbales.segundosDesdeLaUltimaReparacion/velocidadMecanido;
		int reparacionesTotale = 0;
		bool continuarReparando = true;
		int i;
		int cuentaReparacionesTotales=0;
		// The loop stops after the first tick that repairs nothing, since every later tick would
		// find the same full cars.
		for(i=0;i<vecesQueRepara && continuarReparando;i++){
			continuarReparando=false;
			reparacionesTotale=numeroMecanicos;
			// reparacionesTotale is the number of mechanics still free in this tick; each repair
			// uses one.
			for(int k=0; k<limiteDeCarros && reparacionesTotale>0;k++){
				if(!MiCarro[k].bloqueado){
					// Cap example: resitencia 20, nivelResistencia 2 and vidaCuenta 4 give 4 +
					// (int)(20 + 20 * 2 * 0.25) = 4 + 30 = 34.
					int limiteR=vidaCuenta+(int)(MiCarro[k].resitencia + MiCarro[k].resitencia*MiCarro[k].nivelResistencia *.25F);
					if(MiCarro[k].resitenciaActual<limiteR){
						MiCarro[k].resitenciaActual ++;

						continuarReparando=true;
						reparacionesTotale--;
						cuentaReparacionesTotales++;
						fechaUltimaReparacion=DateTime.UtcNow.ToString();
						
					}
				}

			}
			
		}
		// Example with 1 mechanic and 3 ticks: tick 1 repairs one point and tick 2 repairs
		// nothing, so 1 repair is counted and 3 - 1 = 2 ticks add 0.2. With several mechanics the
		// repair count can exceed the ticks, and then nothing is added.
		if(vecesQueRepara-cuentaReparacionesTotales>0){
			reparacionRapida +=(vecesQueRepara-cuentaReparacionesTotales)*.1F;
			fechaUltimaReparacion=DateTime.UtcNow.ToString();
		}
		
		
		// Clamping after the addition means stock already above a lowered cap is also cut down.
		if(reparacionRapida>limiteReparacionRapida){
			reparacionRapida=limiteReparacionRapida;

		}
	}

	/// <summary>
	/// Grants the first reward of the level in Nivel.nivelID and sets desbloqueadaRecompensa1 to 1,
	/// so each reward is given once. Nothing is saved here.
	/// </summary>
	public void desbloquearRecompensaNivel () {
		// Early exit for a reward already given, so replaying a level cannot unlock a second
		// random color or rim.
		if(MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 ==1){
			return;
		}
		
		// IDs 10, 20 and 40 match cases that do nothing and leave the flag at 0; IDs above 40
		// match no case.
		switch(((Nivel.nivelID))){
			
			
		case 0:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 1:
			rinRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
			
		case 2:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
			
		case 3:
			rinRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 4:
			MiNitro[1].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
			
		case 5:
			MiParaChoques[1].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
			
		case 6:
			MiReparacion[1].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
			
		case 7:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
			
		case 8:
			rinRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
			
		case 9:
			// Unlocks level 11 rather than the next one; case 19 does the same for level 21.
			MiNivel[11].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
			
		case 10:
			break;
		case 11:
			MiNitro[2].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 12:
			MiParaChoques[2].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 13:
			MiReparacion[2].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 14:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 15:
			rinRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
			
		case 16:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
			
		case 17:
			rinRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
			
		case 18:
			MiNitro[3].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
			
		case 19:
			MiNivel[21].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
			
		case 20:
			
			break;
			
		case 21:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 22:
			MiParaChoques[3].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 23:
			rinRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 24:
			MiReparacion[3].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 25:
			rinRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 26:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 27:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 28:
			MiReparacion[4].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 29:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 30:
			rinRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 31:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 32:
			MiReparacion[5].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 33:
			rinRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 34:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 35:
			MiParaChoques[4].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 36:
			colorRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 37:
			MiReparacion[6].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 38:
			rinRandom();
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 39:
			MiNitro[5].bloqueado = false;
			MiNivel[Nivel.nivelID].desbloqueadaRecompensa1 =1;
			break;
		case 40:
			break;
		}
	}

	/// <summary>
	/// Unlocks one random locked color among the first limiteDeColores, or adds costo.costoPintura
	/// to credit when none is left.
	/// </summary>
	void colorRandom(){
		bool cualquiercolor=false;
		bool continuar = true;
		int ramdnColor;
		for(int i=0; i<limiteDeColores;i++){
			
			if(miColor[i].bloqueado){
				cualquiercolor=true;
				break;

			}
		}
		// Tries random indices until it hits a locked one; the scan above guarantees one exists,
		// so this loop ends.
		while(cualquiercolor && continuar){
			ramdnColor = UnityEngine.Random.Range(0,limiteDeColores);
			if(miColor[ramdnColor].bloqueado){
				continuar=false;
				miColor[ramdnColor].bloqueado=false;
			}
			
		}
		// Credit replaces the reward only when every color in range was already unlocked.
		if(!cualquiercolor){
			credito+=costo.costoPintura;
			
		}

	}

	/// <summary>
	/// Same pattern as colorRandom for rims, limited to miRin indices 0 to limiteDeRines-1.
	/// </summary>
	void rinRandom (){
		bool cualquiercolor=false;
		bool continuar = true;
		int ramdnColor;
		for(int i=0; i<limiteDeRines;i++){
			
			if(miRin[i].bloqueado){
				cualquiercolor=true;
				break;
				
			}
		}
		while(cualquiercolor && continuar){
			ramdnColor = UnityEngine.Random.Range(0,limiteDeRines);
			if(miRin[ramdnColor].bloqueado){
				continuar=false;
				miRin[ramdnColor].bloqueado=false;
			}
			
		}
		// The fallback credit uses costo.costoPintura, the same amount as for colors.
		if(!cualquiercolor){
			credito+=costo.costoPintura;
			
		}
		
	}


}
