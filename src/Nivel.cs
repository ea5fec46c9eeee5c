/*
 * Holds the tuning of one race level in static fields. crearNivel looks up a level id in a large
 * switch and writes the level's values: distance, terrain speed, opponent spacing, the
 * simple/double/triple values and opponent speed, power and credit generation, objective
 * thresholds, and texts built from idioma. It then calls crearCamino, which rebuilds the two road
 * arrays. Start runs crearNivel with the static nivelID, so that id has to be set before the
 * component starts. For ids 81 to 86, Update recomputes distance, speed, spacing and opponent
 * values every frame from juego.recorrido and juego.tiempo. The values are static, so the last
 * crearNivel call replaces them for every instance, and any field a case skips keeps its earlier
 * value.
 */
using UnityEngine;

/// <summary>
/// Clase para definir los rasgos espectificos de cada nivel
/// </summary>
public class Nivel : MonoBehaviour
{
	/// <summary>
	/// Start reads this id once and passes it to crearNivel. Update compares it with 81 to 86 on
	/// every frame. Because it is static, it has to hold the wanted level before the Nivel
	/// component starts; changing it later changes Update's branch but does not rebuild the level.
	/// </summary>
	public static int nivelID=0;
	/// <summary>
	/// Road layout id passed to crearCamino. Every case of crearNivel that calls crearCamino
	/// assigns this field just before the call, so the starting value 50 is never passed by this
	/// class. The field is instance-level while the arrays it selects are static.
	/// </summary>
	int caminoID = 50;//selecciona de camino
	
	public int distancia=0;//distancia del nivel seleccionado
	
	public bool completo;//determina si el nivel ya fue terminado
	public bool bloqueado;//determina si el nivel esta bloqueado
	
	/// <summary>
	/// Target distance of the current level. Most campaign cases write a fixed number. Cases 20 and
	/// 30 copy trasporte.distanciaTransporte. Ids 81 to 86 start it at 1, then Update replaces it
	/// every frame with (int)juego.recorrido + 1; a recorrido of 356.7 gives 357, because the cast
	/// drops the fraction before the 1 is added.
	/// </summary>
	public static int distanciaEstatica=0;//distancia
	
	public static bool finNivel=false;//verdadero si completó el nivel
	
	/// <summary>
	/// The constructor resets it to false and each campaign case 0 to 40 writes false again. Arcade
	/// cases 81 to 86 do not touch it, so during those levels it keeps whatever value it last had.
	/// </summary>
	public static bool contraVia=false;
	
	//oponente
	public static float frecuenciaMinimaOponenteEstatica;//determina las dos variables que se usaran para la frecuencia entre un oponente y el siguiente
	/// <summary>
	/// Spacing range between one opponent and the next; the minimum is on the line above. Campaign
	/// cases set both once, from 25–40 in case 0 down to 8–20 in case 30. In arcade cases Update
	/// lowers both by 0.001 per unit of juego.recorrido: 25 and 30 at recorrido 0, 20 and 25 at
	/// 5000.
	/// </summary>
	public static float frecuenciaMaximaOponenteEstatica;
	/// <summary>
	/// Values for single, double and triple opponents. They are plain numbers, not fractions of
	/// one: case 0 sets 10, 0 and 0, while case 35 sets 10, 20 and 30. Nothing in this class scales
	/// them to a fixed total. Arcade cases start at 10, 0 and 0, and Update then replaces them with
	/// growing linear formulas.
	/// </summary>
	public static float probabilidadSimpleEstatica;
	public static float probabolidadDobleEstatica;
	public static float probabilidadTripleEstatica;
	
	/// <summary>
	/// Opponent speed range. Campaign cases use 4–6 up to 8–10 (case 38), always with the minimum
	/// below the maximum. For arcade ids, Update adds 0.001 per unit of juego.recorrido to both
	/// ends, so recorrido 1000 gives 5 to 7 and the width stays 2.
	/// </summary>
	public static float velocidadMinimaOponeneteEstatica;//velocidad de los oponentes
	public static float velocidadMaximaOponeneteEstatica;
	
	//terreno
	public static float velocidadTerrenoEstatica;//velocidad del terreo
	
	//poder
	public static float probabilidadNitro;//determina las probabilidades de que aparezca el poder nitro
	/// <summary>
	/// Chances for the repair power, with nitro on the line above and bumper below, written per
	/// campaign case. A frequent split is nitro 0.4, bumper 0.4, repair 0.2, as in case 0. Cases 1,
	/// 2 and 3 give one power 1 and the others 0. Cases 10 and 30 set all three to 0. Arcade cases
	/// leave the previous values untouched.
	/// </summary>
	public static float probabilidadReparacion;//determina las probabilidades de que aparezca el poder reparacion
	public static float probabilidadParachoques;//determina las probabilidades de que aparezca el poder parachoques
	
	//clima
	public static bool lluvia;//determina si esta lloviendo

	//distancia de los distintos niveles por caminos
	public static float[] distanciaCaminoEstatico;
	/// <summary>
	/// Parallel arrays that describe the road: slot i pairs a road type in tipoCaminoEstatico with
	/// a distance in distanciaCaminoEstatico. crearCamino replaces both with new 25-slot arrays on
	/// each call, so slots a layout does not fill read 0. Both are null until crearCamino first
	/// runs.
	/// </summary>
	public static int[] tipoCaminoEstatico;
	
	//logros
	public static int logroMinToques;
	/// <summary>
	/// Achievement thresholds for the current level, kept apart from the objetivo values below.
	/// Every campaign case sets logroMaxToques and logroMaxPoderes to 1, while the three Min values
	/// rise with the level; logroMinToques, for example, goes from 8 in case 0 to 75 in case 39.
	/// The arcade cases use 3, 0, 1, -1 and 12 instead.
	/// </summary>
	public static int logroMaxToques;
	public static int logroMinPoderes;
	public static int logroMinMonedas;
	public static int logroMaxPoderes;

	//objetivos
	public static int  objetivoMinToques;
	/// <summary>
	/// Thresholds for the second objective. A value of -1 marks a kind the level does not use. In
	/// each case of crearNivel exactly one of these five is 0 or more, and objetivo2 is the text
	/// for that kind; case 4, for example, sets only objetivoMinToques to 4 and prints it with
	/// chocaMasDe. Case 20 sets objetivoMaxToques to 2 but shows a fixed text.
	/// </summary>
	public static int  objetivoMaxToques;
	public static int  objetivoMinPoderes;
	public static int  objetivoMinMonedas;
	public static int  objetivoMaxPoderes;

	//logros
	public int mejorLogroMinToques;
	/// <summary>
	/// Per-instance records set in the constructor. The two Max records start at 99, and the three
	/// Min records and mejorDistanciaTotal start at 0. No method in this class updates them after
	/// construction.
	/// </summary>
	public int mejorLogroMaxToques;
	public int mejorLogroMinPoderes;
	public int mejorLogroMinMonedas;
	public int mejorLogroMaxPoderes;
	public int mejorDistanciaTotal;
	
	/// <summary>
	/// Per-instance ints that the constructor sets to 0. This class never changes them, so any
	/// other value comes from outside code writing to the public fields.
	/// </summary>
	public int logroMinToquesCompleto;
	public int logroMaxToquesCompleto;
	public int logroMinPoderesCompleto; 
	public int logroMinMonedasCompleto;
	public int logroMaxPoderesCompleto;
	
	//generacion de creditos
	public static int distaciaGenerarPoderes;
	/// <summary>
	/// Distance values for generating powers and credits. The constructor sets both to 50 and each
	/// campaign case overrides them. Case 0, for example, uses 40 for credits and 800 for powers,
	/// the same 800 as its level distance. Arcade cases do not set them, so they keep the last
	/// campaign value or the constructor's 50.
	/// </summary>
	public static int distanciaGenerarCreditos;
	/// <summary>
	/// Starts at 1, and every campaign case sets it to 1 again; the arcade cases leave it as it is.
	/// </summary>
	public static int probabilidadCredito = 1;

	//puntos maxmimos
	public int puntosMaximo;

	//NUMERO DE CARRILES
	public static string numeroDeCarriles;
	
	//objetivos
	public static string objetivo1;
	/// <summary>
	/// Objective texts built by joining idioma strings with single spaces. In every campaign case
	/// objetivo1 is idioma.avanzaMasDe, a space and distanciaEstatica, so distance 800 ends the
	/// text with 800. objetivo2 joins a verb text, the threshold and a noun text. Arcade cases do
	/// not write either one.
	/// </summary>
	public static string objetivo2;

	public static string	recompensa1;
	/// <summary>
	/// Reward texts. recompensa2 usually joins idioma.nivel with nivelId + 1 and
	/// idioma.desbloqueado, so case 12 shows 13. In cases 9, 19, 29 and 40, recompensa1 names
	/// nivelId + 1 and recompensa2 names nivelId + 2.
	/// </summary>
	public static string	recompensa2;
	
	/// <summary>
	/// Icon keys that go with the objective and reward texts. Each is a plain string literal picked
	/// per case, such as avanza, desafio, nitro2 or especial, and this class does not check them
	/// against anything.
	/// </summary>
	public static string iconoObjetivo1;
	public static string iconoObjetivo2;
	public static string iconoRecompensa1;
	public static string iconoRecompensa2;

	//niveles completados
	public int completoObjetivo1;
	/// <summary>
	/// Per-instance counters that start at 0 in the constructor and are not changed anywhere in
	/// this class.
	/// </summary>
	public int completoObjetivo2;
	
	public int desbloqueadaRecompensa1;
	public int desbloqueadaRecompensa2;

	/// <summary>
	/// Sets defaults whenever an instance is constructed. The level starts bloqueado and not
	/// completo, and records and flags start at 0 except the two Max records at 99. It also writes
	/// four statics (contraVia, numeroDeCarriles and both generation distances), so constructing
	/// any Nivel resets those shared values until crearNivel runs again.
	/// </summary>
	public Nivel() : base()
	{
		bloqueado=true;
		completo=false;
		contraVia=false;
		numeroDeCarriles="4";
		
		//logros
		mejorLogroMaxPoderes=99;
		mejorLogroMaxToques=99;
		mejorLogroMinToques=0;
		mejorLogroMinPoderes=0;
		mejorLogroMinMonedas=0;
		mejorDistanciaTotal=0;
		
		//objetivos ccumplidos
		completoObjetivo1=0;
		completoObjetivo2=0;
		
		//recompensas
		desbloqueadaRecompensa1=0;
		desbloqueadaRecompensa2=0;
		
		//logros
		logroMinToquesCompleto=0;
		logroMinPoderesCompleto=0;
		logroMinMonedasCompleto=0;
		logroMaxPoderesCompleto=0;
		logroMaxToquesCompleto=0;
		
		//creditos
		distaciaGenerarPoderes=50;
		distanciaGenerarCreditos=50;
	}
	/// <summary>
	/// Builds the level from the static nivelID. Unity calls Start before the component's first
	/// Update, so the arcade start values, such as minimum spacing 25, are in place when Update
	/// first tests whether the minimum is above 10.
	/// </summary>
	void Start()
	{
		crearNivel(nivelID);
	}
	/// <summary>
	/// Acts only for ids 81 to 86; campaign levels keep exactly what crearNivel wrote. Each value
	/// is recomputed from scratch out of juego.recorrido or juego.tiempo instead of being increased
	/// step by step, so frame rate does not change the result. It depends only on the two inputs.
	/// </summary>
	void Update()//si son niveles de arcade incrementan los datos segun la distancia definida en el juego
	{
		if(nivelID==81 || nivelID==82 || nivelID==83 || nivelID==84 || nivelID==85 || nivelID==86)
		{
			// Uses the same formula as the distance field: recorrido 0 gives 1, the value
			// crearNivel sets for these ids, and recorrido 2499.9 gives 2500.
			distanciaEstatica=(int)juego.recorrido+1;
			
			// Terrain speed grows by 0.2 per unit of juego.tiempo, starting from the 10 that
			// crearNivel sets. Tiempo 25 gives 15 and tiempo 50 gives 20.
			velocidadTerrenoEstatica=10+(juego.tiempo*0.2f);//velocidad

			// The guard ends the drop in spacing. The minimum is 25 - 0.001·recorrido, which
			// reaches 10 at recorrido 15000. After the first update that brings it to 10 or less
			// the test fails, and both values stay as they were, with the maximum close to 15. The
			// maximum is only recomputed inside this block.
			if(frecuenciaMinimaOponenteEstatica>10)//disminucion de frecuencia entre oponentes
			{
				frecuenciaMinimaOponenteEstatica=25-(juego.recorrido*0.001f);
				frecuenciaMaximaOponenteEstatica=30-(juego.recorrido*0.001f);
			}

			// The three values grow at different rates: 0.01, 0.02 and 0.03 per unit of recorrido.
			// At recorrido 0 they are 10, 5 and 1; at 1000 they are 20, 25 and 31. Triple passes
			// simple once recorrido goes above 450, where 1 + 0.03r and 10 + 0.01r both equal
			// 14.5, and double passes simple above 500.
			probabilidadSimpleEstatica=10+(juego.recorrido*0.01f);

			probabolidadDobleEstatica=5+(juego.recorrido*0.02f);

			probabilidadTripleEstatica=1+(juego.recorrido*0.03f);
			
			// Both ends rise at the same 0.001 rate, so the range keeps a width of 2; recorrido
			// 3000 gives 7 to 9.
			velocidadMinimaOponeneteEstatica=4+(juego.recorrido*0.001f);
			velocidadMaximaOponeneteEstatica=6+(juego.recorrido*0.001f);
			
		}
	}
	
	/// <summary>
	/// Crea los distintos caminos para los niveles de espera
	/// 0: una sola via
	/// 2: corta, alternada de dos entradas
	/// 50: una sola via, nivelEsper
	/// 51: esperar, cambio de via
	/// 52: esperar, alternada multiple
	/// 53: esperar, multiple
	/// 54: esperar, alternada doble
	/// 55: esperar, alternada multiple
	/// 56: todo el camino por dondle desee, con poderes y moendas
	/// </summary>
	void crearCamino(int caminoSeleccionado)
	{
		// New arrays are made on every call, so a shorter layout never keeps entries from a longer
		// earlier one. After layout 51 (17 slots), a later layout 0 leaves slots 1 to 24 at 0. An
		// id with no case, such as 1 or 3, leaves both arrays all zero.
		tipoCaminoEstatico =new int[25];
		distanciaCaminoEstatico = new float[25];
		// Within each layout the distances rise from slot to slot, and apart from layout 2 the
		// last slot used holds 50000. No layout uses a slot beyond 20, so slots 21 to 24 always
		// stay 0. The type values used are 1, 2, 4, 9, 10 and 11.
		switch(caminoSeleccionado)
		{
			// A single type-1 slot at 50000. crearNivel picks this layout for most of campaign
			// cases 0 to 18, and for case 40.
			case 0://una sola via
				tipoCaminoEstatico[0]=1;//es la primera entrada
				distanciaCaminoEstatico[0]=50000;
			break;
			// Only two slots: type 1 at 80, then type 4 at 120. It is the only layout here with
			// type 4 and the only one without a 50000 slot.
			case 2://una sola via
				tipoCaminoEstatico[0]=1;//es la primera entrada
				distanciaCaminoEstatico[0]=80;
				tipoCaminoEstatico[1]=4;//es la primera entrada
				distanciaCaminoEstatico[1]=120;
			break;
			// Three type-1 slots at 1000, 2000 and 50000, so the type never changes along the
			// road. crearNivel picks it for arcade ids 81 and 85.
			case 50://una sola via
				tipoCaminoEstatico[0]=1;//es la primera entrada
				distanciaCaminoEstatico[0]=1000;
				tipoCaminoEstatico[1]=1;//es la primera entrada
				distanciaCaminoEstatico[1]=2000;
				tipoCaminoEstatico[2]=1;//es la primera entrada
				distanciaCaminoEstatico[2]=50000;
			break;
			// Alternates type 1 and type 2 over slots 0 to 15, then ends with type 1 at 50000 in
			// slot 16. Gaps between neighbouring distances range from 150 (3300 to 3450) to 600
			// (4100 to 4700). crearNivel picks it for campaign cases 21 to 30 and for arcade id
			// 82.
			case 51://faster
				tipoCaminoEstatico[0]=1;//es la primera entrada
				distanciaCaminoEstatico[0]=300;
				tipoCaminoEstatico[1]=2;//es la primera entrada
				distanciaCaminoEstatico[1]=600;
				tipoCaminoEstatico[2]=1;//es la primera entrada
				distanciaCaminoEstatico[2]=860;
				tipoCaminoEstatico[3]=2;//es la primera entrada
				distanciaCaminoEstatico[3]=1100;
				
				tipoCaminoEstatico[4]=1;//es la primera entrada
				distanciaCaminoEstatico[4]=1400;
				tipoCaminoEstatico[5]=2;//es la primera entrada
				distanciaCaminoEstatico[5]=1600;
				tipoCaminoEstatico[6]=1;//es la primera entrada
				distanciaCaminoEstatico[6]=1800;
				tipoCaminoEstatico[7]=2;//es la primera entrada
				distanciaCaminoEstatico[7]=2200;
				
				tipoCaminoEstatico[8]=1;//es la primera entrada
				distanciaCaminoEstatico[8]=2450;
				tipoCaminoEstatico[9]=2;//es la primera entrada
				distanciaCaminoEstatico[9]=2700;
				tipoCaminoEstatico[10]=1;//es la primera entrada
				distanciaCaminoEstatico[10]=2950;
				tipoCaminoEstatico[11]=2;//es la primera entrada
				distanciaCaminoEstatico[11]=3300;

				tipoCaminoEstatico[12]=1;//es la primera entrada
				distanciaCaminoEstatico[12]=3450;
				tipoCaminoEstatico[13]=2;//es la primera entrada
				distanciaCaminoEstatico[13]=3700;
				tipoCaminoEstatico[14]=1;//es la primera entrada
				distanciaCaminoEstatico[14]=4100;
				tipoCaminoEstatico[15]=2;//es la primera entrada
				distanciaCaminoEstatico[15]=4700;
				
				// Slot 16 closes this layout; slots 17 to 24 stay 0 from the allocation above.
				tipoCaminoEstatico[16]=1;//es la primera entrada
				distanciaCaminoEstatico[16]=50000;
				
			break;
			// Alternates type 1 and type 9 over slots 0 to 19, then ends with type 1 at 50000 in
			// slot 20. The distances rise in steps of 100 to 400. crearNivel picks it for campaign
			// cases 11, 13, 16 and 19 and for arcade id 83.
			case 52://corta, multiple
				tipoCaminoEstatico[0]=1;//es la primera entrada
				distanciaCaminoEstatico[0]=200;
				tipoCaminoEstatico[1]=9;//es la primera entrada
				distanciaCaminoEstatico[1]=400;
				tipoCaminoEstatico[2]=1;//es la primera entrada
				distanciaCaminoEstatico[2]=500;
				tipoCaminoEstatico[3]=9;//es la segunda entrada
				distanciaCaminoEstatico[3]=700;
				tipoCaminoEstatico[4]=1;//es la primera entrada
				distanciaCaminoEstatico[4]=1000;
				tipoCaminoEstatico[5]=9;//es la primera entrada
				distanciaCaminoEstatico[5]=1200;
				tipoCaminoEstatico[6]=1;//es la primera entrada
				distanciaCaminoEstatico[6]=1500;
				tipoCaminoEstatico[7]=9;//es la segunda entrada
				distanciaCaminoEstatico[7]=1700;
				tipoCaminoEstatico[8]=1;//es la primera entrada
				distanciaCaminoEstatico[8]=2000;
				tipoCaminoEstatico[9]=9;//es la primera entrada
				distanciaCaminoEstatico[9]=2200;
				tipoCaminoEstatico[10]=1;//es la primera entrada
				distanciaCaminoEstatico[10]=2500;
				tipoCaminoEstatico[11]=9;//es la segunda entrada
				distanciaCaminoEstatico[11]=2700;
				tipoCaminoEstatico[12]=1;//es la primera entrada
				distanciaCaminoEstatico[12]=2900;
				tipoCaminoEstatico[13]=9;//es la segunda entrada
				distanciaCaminoEstatico[13]=3100;
				tipoCaminoEstatico[14]=1;//es la primera entrada
				distanciaCaminoEstatico[14]=3300;
				tipoCaminoEstatico[15]=9;//es la primera entrada
				distanciaCaminoEstatico[15]=3700;
				tipoCaminoEstatico[16]=1;//es la primera entrada
				distanciaCaminoEstatico[16]=4100;
				tipoCaminoEstatico[17]=9;//es la segunda entrada
				distanciaCaminoEstatico[17]=4300;
				tipoCaminoEstatico[18]=1;//es la primera entrada
				distanciaCaminoEstatico[18]=4600;
				tipoCaminoEstatico[19]=9;//es la segunda entrada
				distanciaCaminoEstatico[19]=5000;
				tipoCaminoEstatico[20]=1;//es la primera entrada
				distanciaCaminoEstatico[20]=50000;
			break;
			// Has the same distances as layout 52, but the odd slots use type 10 or 11 instead of
			// 9: type 10 at slots 1, 5, 9, 11 and 17, type 11 at 3, 7, 13, 15 and 19. crearNivel
			// picks it for campaign cases 31 to 39 and for arcade id 84.
			case 53:
				tipoCaminoEstatico[0]=1;//es la primera entrada
				distanciaCaminoEstatico[0]=200;
				tipoCaminoEstatico[1]=10;//es la primera entrada
				distanciaCaminoEstatico[1]=400;
				tipoCaminoEstatico[2]=1;//es la primera entrada
				distanciaCaminoEstatico[2]=500;
				tipoCaminoEstatico[3]=11;//es la segunda entrada
				distanciaCaminoEstatico[3]=700;
				tipoCaminoEstatico[4]=1;//es la primera entrada
				distanciaCaminoEstatico[4]=1000;
				tipoCaminoEstatico[5]=10;//es la primera entrada
				distanciaCaminoEstatico[5]=1200;
				tipoCaminoEstatico[6]=1;//es la primera entrada
				distanciaCaminoEstatico[6]=1500;
				tipoCaminoEstatico[7]=11;//es la segunda entrada
				distanciaCaminoEstatico[7]=1700;
				tipoCaminoEstatico[8]=1;//es la primera entrada
				distanciaCaminoEstatico[8]=2000;
				tipoCaminoEstatico[9]=10;//es la primera entrada
				distanciaCaminoEstatico[9]=2200;
				tipoCaminoEstatico[10]=1;//es la primera entrada
				distanciaCaminoEstatico[10]=2500;
				tipoCaminoEstatico[11]=10;//es la segunda entrada
				distanciaCaminoEstatico[11]=2700;
				tipoCaminoEstatico[12]=1;//es la primera entrada
				distanciaCaminoEstatico[12]=2900;
				tipoCaminoEstatico[13]=11;//es la segunda entrada
				distanciaCaminoEstatico[13]=3100;
				tipoCaminoEstatico[14]=1;//es la primera entrada
				distanciaCaminoEstatico[14]=3300;
				tipoCaminoEstatico[15]=11;//es la primera entrada
				distanciaCaminoEstatico[15]=3700;
				tipoCaminoEstatico[16]=1;//es la primera entrada
				distanciaCaminoEstatico[16]=4100;
				tipoCaminoEstatico[17]=10;//es la segunda entrada
				distanciaCaminoEstatico[17]=4300;
				tipoCaminoEstatico[18]=1;//es la primera entrada
				distanciaCaminoEstatico[18]=4600;
				tipoCaminoEstatico[19]=11;//es la segunda entrada
				distanciaCaminoEstatico[19]=5000;
				tipoCaminoEstatico[20]=1;//es la primera entrada
				distanciaCaminoEstatico[20]=50000;

			break;
			// Every type and distance here matches layout 52 slot for slot.
			case 54:
				tipoCaminoEstatico[0]=1;//es la primera entrada
				distanciaCaminoEstatico[0]=200;
				tipoCaminoEstatico[1]=9;//es la primera entrada
				distanciaCaminoEstatico[1]=400;
				tipoCaminoEstatico[2]=1;//es la primera entrada
				distanciaCaminoEstatico[2]=500;
				tipoCaminoEstatico[3]=9;//es la segunda entrada
				distanciaCaminoEstatico[3]=700;
				tipoCaminoEstatico[4]=1;//es la primera entrada
				distanciaCaminoEstatico[4]=1000;
				tipoCaminoEstatico[5]=9;//es la primera entrada
				distanciaCaminoEstatico[5]=1200;
				tipoCaminoEstatico[6]=1;//es la primera entrada
				distanciaCaminoEstatico[6]=1500;
				tipoCaminoEstatico[7]=9;//es la segunda entrada
				distanciaCaminoEstatico[7]=1700;
				tipoCaminoEstatico[8]=1;//es la primera entrada
				distanciaCaminoEstatico[8]=2000;
				tipoCaminoEstatico[9]=9;//es la primera entrada
				distanciaCaminoEstatico[9]=2200;
				tipoCaminoEstatico[10]=1;//es la primera entrada
				distanciaCaminoEstatico[10]=2500;
				tipoCaminoEstatico[11]=9;//es la segunda entrada
				distanciaCaminoEstatico[11]=2700;
				tipoCaminoEstatico[12]=1;//es la primera entrada
				distanciaCaminoEstatico[12]=2900;
				tipoCaminoEstatico[13]=9;//es la segunda entrada
				distanciaCaminoEstatico[13]=3100;
				tipoCaminoEstatico[14]=1;//es la primera entrada
				distanciaCaminoEstatico[14]=3300;
				tipoCaminoEstatico[15]=9;//es la primera entrada
				distanciaCaminoEstatico[15]=3700;
				tipoCaminoEstatico[16]=1;//es la primera entrada
				distanciaCaminoEstatico[16]=4100;
				tipoCaminoEstatico[17]=9;//es la segunda entrada
				distanciaCaminoEstatico[17]=4300;
				tipoCaminoEstatico[18]=1;//es la primera entrada
				distanciaCaminoEstatico[18]=4600;
				tipoCaminoEstatico[19]=9;//es la segunda entrada
				distanciaCaminoEstatico[19]=5000;
				tipoCaminoEstatico[20]=1;//es la primera entrada
				distanciaCaminoEstatico[20]=50000;
			break;
			// Has the same distances as layouts 52 to 54. The odd slots mix type 10 (slots 1, 5,
			// 9, 11, 17), type 2 (3, 7, 13, 19) and a single type 11 at slot 15. crearNivel picks
			// it for arcade id 86.
			case 55:
				tipoCaminoEstatico[0]=1;//es la primera entrada
				distanciaCaminoEstatico[0]=200;
				tipoCaminoEstatico[1]=10;//es la primera entrada
				distanciaCaminoEstatico[1]=400;
				tipoCaminoEstatico[2]=1;//es la primera entrada
				distanciaCaminoEstatico[2]=500;
				tipoCaminoEstatico[3]=2;//es la segunda entrada
				distanciaCaminoEstatico[3]=700;
				tipoCaminoEstatico[4]=1;//es la primera entrada
				distanciaCaminoEstatico[4]=1000;
				tipoCaminoEstatico[5]=10;//es la primera entrada
				distanciaCaminoEstatico[5]=1200;
				tipoCaminoEstatico[6]=1;//es la primera entrada
				distanciaCaminoEstatico[6]=1500;
				tipoCaminoEstatico[7]=2;//es la segunda entrada
				distanciaCaminoEstatico[7]=1700;
				tipoCaminoEstatico[8]=1;//es la primera entrada
				distanciaCaminoEstatico[8]=2000;
				tipoCaminoEstatico[9]=10;//es la primera entrada
				distanciaCaminoEstatico[9]=2200;
				tipoCaminoEstatico[10]=1;//es la primera entrada
				distanciaCaminoEstatico[10]=2500;
				tipoCaminoEstatico[11]=10;//es la segunda entrada
				distanciaCaminoEstatico[11]=2700;
				tipoCaminoEstatico[12]=1;//es la primera entrada
				distanciaCaminoEstatico[12]=2900;
				tipoCaminoEstatico[13]=2;//es la segunda entrada
				distanciaCaminoEstatico[13]=3100;
				tipoCaminoEstatico[14]=1;//es la primera entrada
				distanciaCaminoEstatico[14]=3300;
				tipoCaminoEstatico[15]=11;//es la primera entrada
				distanciaCaminoEstatico[15]=3700;
				tipoCaminoEstatico[16]=1;//es la primera entrada
				distanciaCaminoEstatico[16]=4100;
				tipoCaminoEstatico[17]=10;//es la segunda entrada
				distanciaCaminoEstatico[17]=4300;
				tipoCaminoEstatico[18]=1;//es la primera entrada
				distanciaCaminoEstatico[18]=4600;
				tipoCaminoEstatico[19]=2;//es la segunda entrada
				distanciaCaminoEstatico[19]=5000;
				tipoCaminoEstatico[20]=1;//es la primera entrada
				distanciaCaminoEstatico[20]=50000;
			break;
			// Spaced wider than the other layouts: distances climb from 200 to 12000 before the
			// 50000 slot. Slots 18 and 19 are both type 1, and the closing slot 20 is type 9
			// instead of 1. crearNivel picks it only for campaign case 20.
			case 56:
				tipoCaminoEstatico[0]=1;//es la primera entrada
				distanciaCaminoEstatico[0]=200;
				tipoCaminoEstatico[1]=9;//es la primera entrada
				distanciaCaminoEstatico[1]=800;
				tipoCaminoEstatico[2]=1;//es la primera entrada
				distanciaCaminoEstatico[2]=1200;
				tipoCaminoEstatico[3]=9;//es la segunda entrada
				distanciaCaminoEstatico[3]=1600;
				tipoCaminoEstatico[4]=1;//es la primera entrada
				distanciaCaminoEstatico[4]=2200;
				tipoCaminoEstatico[5]=9;//es la primera entrada
				distanciaCaminoEstatico[5]=2600;
				tipoCaminoEstatico[6]=1;//es la primera entrada
				distanciaCaminoEstatico[6]=3100;
				tipoCaminoEstatico[7]=9;//es la segunda entrada
				distanciaCaminoEstatico[7]=3500;
				tipoCaminoEstatico[8]=1;//es la primera entrada
				distanciaCaminoEstatico[8]=4000;
				tipoCaminoEstatico[9]=9;//es la primera entrada
				distanciaCaminoEstatico[9]=4300;
				tipoCaminoEstatico[10]=1;//es la primera entrada
				distanciaCaminoEstatico[10]=4800;
				tipoCaminoEstatico[11]=9;//es la segunda entrada
				distanciaCaminoEstatico[11]=5200;
				tipoCaminoEstatico[12]=1;//es la primera entrada
				distanciaCaminoEstatico[12]=6100;
				tipoCaminoEstatico[13]=9;//es la segunda entrada
				distanciaCaminoEstatico[13]=6800;
				tipoCaminoEstatico[14]=1;//es la primera entrada
				distanciaCaminoEstatico[14]=7300;
				tipoCaminoEstatico[15]=9;//es la primera entrada
				distanciaCaminoEstatico[15]=8000;
				tipoCaminoEstatico[16]=1;//es la primera entrada
				distanciaCaminoEstatico[16]=8700;
				tipoCaminoEstatico[17]=9;//es la segunda entrada
				distanciaCaminoEstatico[17]=9500;
				tipoCaminoEstatico[18]=1;//es la primera entrada
				distanciaCaminoEstatico[18]=11000;
				tipoCaminoEstatico[19]=1;//es la primera entrada
				distanciaCaminoEstatico[19]=12000;
				tipoCaminoEstatico[20]=9;//es la primera entrada
				distanciaCaminoEstatico[20]=50000;
			break;
		}
	}
	/// <summary>
	/// Crea instanacias de cada nivel y le asigna las variables de clase
	/// </summary>
	///<param name="nivelId">
	///Nivel que desea crear
	///</param>
	public	void crearNivel(int nivelId)
	{
		// The id is stored in variablesGolbales before the switch, so it is recorded even when no
		// case matches. Ids 41 to 80, or above 86, change no static here and do not call
		// crearCamino, so the previous level's values and road stay in place.
		variablesGolbales.nivelActualId=nivelId;
		// Each campaign case 0 to 40 writes the same groups in the same order: distance, terrain
		// speed, spacing, opponent values and speed, generation and power values, lane settings,
		// objective thresholds, texts, achievements and finally the road. The texts come after the
		// thresholds and the distance, so they print the values of this level, not the previous
		// one.
		switch(nivelId)
		{
			// Entry level: only single opponents, because double and triple are 0, with the widest
			// campaign spacing of 25 to 40. The power distance of 800 is twenty times the credit
			// distance of 40. The second objective uses objetivoMinMonedas 5.
			case 0://Nivel 1 Seed
				distanciaEstatica=800;//distancia
				
				velocidadTerrenoEstatica=10;//velocidad
				
				frecuenciaMinimaOponenteEstatica=25f;
				frecuenciaMaximaOponenteEstatica=40f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=0;
				probabilidadTripleEstatica=0;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=40;
				// The power distance equals this level's distanciaEstatica of 800.
				distaciaGenerarPoderes=800;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=5;


				// This text reads distanciaEstatica, which was assigned earlier in this case;
				// placed before that assignment, it would show the previous level's distance.
				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.capturaMasDe+" "+	objetivoMinMonedas+" "+idioma.creditos;
				iconoObjetivo2="objetivoMinMonedas";
				
				recompensa1= idioma.pintura+" "+idioma.disponible;
				iconoRecompensa1="pintura";
				
				// The parentheses make nivelId + 1 an integer sum before the string join; without
				// them id 0 would append 0 and then 1, giving 01 instead of 1.
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";

				//logros
				logroMinToques=8;
				logroMaxToques=1;
				logroMinPoderes=12;
				logroMaxPoderes=1;
				logroMinMonedas=5;
				//camino
				caminoID = 0;
				// crearCamino reads only its argument, so the caminoID assignment just above
				// decides the road.
				crearCamino(caminoID);
			break;
			// Adds doubles with value 2 and tightens spacing to 20–22. The power distance drops to
			// 70, and nitro is the only power with probability 1. The objective asks for 4 powers,
			// shown with the nitro0 icon.
			case 1://Nivel 2 Vespa
				distanciaEstatica=1000;//distancia
				
				velocidadTerrenoEstatica=10;//velocidad
				
				frecuenciaMinimaOponenteEstatica=20f;
				frecuenciaMaximaOponenteEstatica=22f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=2;
				probabilidadTripleEstatica=0;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=1;
				probabilidadParachoques=0;
				probabilidadReparacion=0;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=4;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMasDe+" "+	objetivoMinPoderes+" "+idioma.habilidades;
				iconoObjetivo2="nitro0";
				
				recompensa1= idioma.rin+" "+idioma.disponible;
				iconoRecompensa1="rin";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";

				//logros
				logroMinToques=10;
				logroMaxToques=1;
				logroMinPoderes=6;
				logroMaxPoderes=1;
				logroMinMonedas=6;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			// Like case 1, but with double value 3, spacing 19–22, power distance 80 and the
			// bumper as the only power. The objective asks for 3 powers, with the parachoques0
			// icon.
			case 2://Nivel 3 montain explorer
				distanciaEstatica=1200;//distancia
				
				velocidadTerrenoEstatica=10;//velocidad
				
				frecuenciaMinimaOponenteEstatica=19f;
				frecuenciaMaximaOponenteEstatica=22f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=3;
				probabilidadTripleEstatica=0;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=80;
				
				probabilidadCredito=1;
				probabilidadNitro=0;
				probabilidadParachoques=1;
				probabilidadReparacion=0;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=3;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMasDe+" "+	objetivoMinPoderes+" "+idioma.habilidades;
				iconoObjetivo2="parachoques0";
				
				recompensa1= idioma.pintura+" "+idioma.disponible;
				iconoRecompensa1="pintura";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";

				//logros
				logroMinToques=12;
				logroMaxToques=1;
				logroMinPoderes=6;
				logroMaxPoderes=1;
				logroMinMonedas=7;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			
			// Repair is the only power, with a power distance of 450 against a credit distance of
			// 65. The objective asks for 1 power, with the reparacion0 icon.
			case 3://Nivel 4 skullhot powerfull
				distanciaEstatica=1400;//distancia
				
				velocidadTerrenoEstatica=10;//velocidad
				
				frecuenciaMinimaOponenteEstatica=18f;
				frecuenciaMaximaOponenteEstatica=22f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=5;
				probabilidadTripleEstatica=0;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=65;
				distaciaGenerarPoderes=450;
				
				probabilidadCredito=1;
				probabilidadNitro=0;
				probabilidadParachoques=0;
				probabilidadReparacion=1;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMasDe+" "+	objetivoMinPoderes+" "+idioma.habilidades;
				iconoObjetivo2="reparacion0";
				
				recompensa1= idioma.rin+" "+idioma.disponible;
				iconoRecompensa1="rin";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=12;
				logroMaxToques=1;
				logroMinPoderes=2;
				logroMaxPoderes=1;
				logroMinMonedas=8;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			
			// First case with triple value 1 and the mixed 0.4/0.4/0.2 powers; the objective moves
			// to objetivoMinToques 4. Here recompensa2 ends with idioma.disponible where most
			// cases use idioma.desbloqueado.
			case 4://Nivel 5 skullhot destrutctor
				distanciaEstatica=1300;//distancia
				
				velocidadTerrenoEstatica=10;//velocidad
				
				frecuenciaMinimaOponenteEstatica=17f;
				frecuenciaMaximaOponenteEstatica=22f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=5;
				probabilidadTripleEstatica=1;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=4;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMasDe+" "+	objetivoMinToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMinToques";
				
				recompensa1= idioma.nitro+" "+idioma.disponible;
				iconoRecompensa1="nitro1";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.disponible;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=8;
				logroMaxToques=1;
				logroMinPoderes=14;
				logroMaxPoderes=1;
				logroMinMonedas=8;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			
			// Distance 900, spacing 17–22, nitro-heavy powers of 0.6, 0.3 and 0.1. The objective
			// is objetivoMaxToques 2, printed with chocaMenosDe.
			case 5://Nivel 6 colony powerfull
				distanciaEstatica=900;//distancia
				
				velocidadTerrenoEstatica=10;//velocidad
				
				frecuenciaMinimaOponenteEstatica=17f;
				frecuenciaMaximaOponenteEstatica=22f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=5;
				probabilidadTripleEstatica=1;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.6f;
				probabilidadParachoques=0.3f;
				probabilidadReparacion=0.1f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=2;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMenosDe+" "+	objetivoMaxToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMaxToques";
				
				recompensa1= idioma.parachoques+" "+idioma.disponible;
				iconoRecompensa1="parachoques1";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=8;
				logroMaxToques=1;
				logroMinPoderes=14;
				logroMaxPoderes=1;
				logroMinMonedas=8;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
		
			// Triple value 2, power distance 50 below the credit distance of 65, bumper
			// probability 0.5. The objective asks for 8 powers.
			case 6://Nivel 7 vital boost destructor
				distanciaEstatica=1500;//distancia
				
				velocidadTerrenoEstatica=10;//velocidad
				
				frecuenciaMinimaOponenteEstatica=18f;
				frecuenciaMaximaOponenteEstatica=22f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=5;
				probabilidadTripleEstatica=2;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;

				// poderes
				distanciaGenerarCreditos=65;
				distaciaGenerarPoderes=50;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.5f;
				probabilidadReparacion=0.1f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=8;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMasDe+" "+	objetivoMinPoderes+" "+idioma.habilidades;
				iconoObjetivo2="objetivoMinPoderes";

				recompensa1=idioma.reparacion+" "+idioma.disponible;
				iconoRecompensa1="reparacion1";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";

				//logros
				logroMinToques=10;
				logroMaxToques=1;
				logroMinPoderes=10;
				logroMaxPoderes=1;
				logroMinMonedas=8;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			
			// Spacing 16–20 with values 10, 5 and 1. The objective is 7 credits, the same kind as
			// case 0.
			case 7://Nivel 8 moto denial destructor
				distanciaEstatica=1200;//distancia
				
				velocidadTerrenoEstatica=10;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=20f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=5;
				probabilidadTripleEstatica=1;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=7;

				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.capturaMasDe+" "+	objetivoMinMonedas+" "+idioma.creditos;
				iconoObjetivo2="objetivoMinMonedas";
				
				recompensa1= idioma.pintura+" "+idioma.disponible;
				iconoRecompensa1="pintura";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=12;
				logroMaxToques=1;
				logroMinPoderes=12;
				logroMaxPoderes=1;
				logroMinMonedas=9;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			
			// First case with terrain speed above 10 (here 11), with triple value 3 and an
			// objective of 10 toques.
			case 8://Nivel 9 Slicker destructor
				distanciaEstatica=1400;//distancia
				
				velocidadTerrenoEstatica=11;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=22f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=5;
				probabilidadTripleEstatica=3;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=10;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMasDe+" "+	objetivoMinToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMinToques";
				
				recompensa1= idioma.rin+" "+idioma.disponible;
				iconoRecompensa1="rin";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				//logros
				logroMinToques=14;
				logroMaxToques=1;
				logroMinPoderes=12;
				logroMaxPoderes=1;
				logroMinMonedas=8;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			
			// Distance 2500 at speed 14, values 10, 10 and 5, powers 0.33, 0.34 and 0.33. Both
			// reward texts name levels: recompensa1 uses nivelId + 1 (10) with the especial icon,
			// and recompensa2 uses nivelId + 2 (11).
			case 9://Nivel 10 sakurago destructor
				distanciaEstatica=2500;//distancia
				
				velocidadTerrenoEstatica=14;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=20f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=5;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.33f;
				probabilidadParachoques=0.34f;
				probabilidadReparacion=0.33f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=2;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMenosDe+" "+	objetivoMaxToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMaxToques";
				
				recompensa1= idioma.nivel+" "+(nivelId+1)+" "+ idioma.disponible;
				iconoRecompensa1="especial";
				
				recompensa2= idioma.nivel+" "+(nivelId+2)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=14;
				logroMaxToques=1;
				logroMinPoderes=14;
				logroMaxPoderes=1;
				logroMinMonedas=10;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			
			// Stands apart from its neighbours: distance 400, terrain speed 0, spacing 400–450,
			// credit and power distances 400 and 500, and all three power probabilities 0. The
			// objective is objetivoMinPoderes 5, and the road is layout 0.
			case 10://Nivel 11 skullhot sakurago powerfull
				distanciaEstatica=400;//distancia
				
				velocidadTerrenoEstatica=0;//velocidad
				
				frecuenciaMinimaOponenteEstatica=400f;
				frecuenciaMaximaOponenteEstatica=450f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=2;
				probabilidadTripleEstatica=0;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=400;
				distaciaGenerarPoderes=500;
				
				probabilidadCredito=1;
				probabilidadNitro=0;
				probabilidadParachoques=0;
				probabilidadReparacion=0;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=5;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMasDe+" "+	objetivoMinPoderes+" "+idioma.habilidades;
				iconoObjetivo2="objetivoMinPoderes";
				
				recompensa1= idioma.rin+" "+idioma.disponible;
				iconoRecompensa1="especial";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=14;
				logroMaxToques=1;
				logroMinPoderes=14;
				logroMaxPoderes=1;
				logroMinMonedas=6;
				
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			
			// Speed 12, values 10, 8 and 4, power distance 48 below the credit distance of 62,
			// nitro 0.5. The objective asks for 10 powers. This is the first campaign case that
			// uses road layout 52.
			case 11://Nivel 12 Drakar Gto Nitro Destructor
				distanciaEstatica=1500;//distancia
				
				velocidadTerrenoEstatica=12;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=20f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=8;
				probabilidadTripleEstatica=4;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=62;
				distaciaGenerarPoderes=48;
				
				probabilidadCredito=1;
				probabilidadNitro=0.5f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.1f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=10;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMasDe+" "+	objetivoMinPoderes+" "+idioma.habilidades;
				iconoObjetivo2="objetivoMinPoderes";
				
				recompensa1= idioma.nitro+" "+idioma.disponible;
				iconoRecompensa1="nitro2";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=16;
				logroMaxToques=1;
				logroMinPoderes=12;
				logroMaxPoderes=1;
				logroMinMonedas=12;
				
				//camino
				caminoID = 52;
				crearCamino(caminoID);
			break;
			
			// The objective is a maximum of 2 powers (objetivoMaxPoderes), printed with
			// activaMenosDe, and the road goes back to layout 0.
			case 12://Nivel 13 Drakar Gto Powerfull
				distanciaEstatica=1600;//distancia
				
				velocidadTerrenoEstatica=12;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=20f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=4;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.5f;
				probabilidadReparacion=0.1f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=2;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMenosDe+" "+	objetivoMaxPoderes+" "+idioma.habilidades;
				iconoObjetivo2="objetivoMaxPoderes";
				
				recompensa1= idioma.parachoques+" "+idioma.disponible;
				iconoRecompensa1="parachoques2";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=15;
				logroMaxToques=1;
				logroMinPoderes=14;
				logroMaxPoderes=1;
				logroMinMonedas=10;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			
			// Distance 1800, spacing 16–19, values 10, 10 and 5. The objective asks for 15 toques,
			// on road layout 52.
			case 13://Nivel 14 Drakar Gto Powerfull
				distanciaEstatica=1800;//distancia
				
				velocidadTerrenoEstatica=12;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=19f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=5;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=15;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMasDe+" "+	objetivoMinToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMinToques";
				
				recompensa1= idioma.reparacion+" "+idioma.disponible;
				iconoRecompensa1="reparacion2";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=20;
				logroMaxToques=1;
				logroMinPoderes=10;
				logroMaxPoderes=1;
				logroMinMonedas=10;
				//camino
				caminoID = 52;
				crearCamino(caminoID);
			break;
			
			// Speed 13, spacing 16–18, triple value 6. The objective is at most 2 toques, on
			// layout 0.
			case 14://Nivel 15 Stant Himalaya Destructor
				distanciaEstatica=1600;//distancia
				
				velocidadTerrenoEstatica=13;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=6;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;

				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.5f;
				probabilidadReparacion=0.1f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=2;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;
				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMenosDe+" "+	objetivoMaxToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMaxToques";
				
				recompensa1= idioma.pintura+" "+idioma.disponible;
				iconoRecompensa1="pintura";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=19;
				logroMaxToques=1;
				logroMinPoderes=10;
				logroMaxPoderes=1;
				logroMinMonedas=10;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			// Equal values of 10, 10 and 10 and bumper-heavy powers of 0.3, 0.6 and 0.1. Distance
			// 1200, with an objective of 16 toques.
			case 15://Nivel 16 Stant Himalaya Destructor
				distanciaEstatica=1200;//distancia
				
				velocidadTerrenoEstatica=13;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=10;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.3f;
				probabilidadParachoques=0.6f;
				probabilidadReparacion=0.1f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=16;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMasDe+" "+	objetivoMinToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMinToques";
				
				recompensa1= idioma.rin+" "+idioma.disponible;
				iconoRecompensa1="rin";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=14;
				logroMaxToques=1;
				logroMinPoderes=14;
				logroMaxPoderes=1;
				logroMinMonedas=12;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			
			// Same opponent settings as case 15, but distance 1800 and the usual 0.4/0.4/0.2
			// powers. The objective asks for 12 credits, on layout 52.
			case 16://Nivel 17 Little Kara Up
				distanciaEstatica=1800;//distancia
				
				velocidadTerrenoEstatica=13;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=10;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=12;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.capturaMasDe+" "+	objetivoMinMonedas+" "+idioma.creditos;
				iconoObjetivo2="objetivoMinMonedas";
				
				recompensa1= idioma.pintura+" "+idioma.disponible;
				iconoRecompensa1="pintura";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=15;
				logroMaxToques=1;
				logroMinPoderes=14;
				logroMaxPoderes=1;
				logroMinMonedas=12;
				//camino
				caminoID = 52;
				crearCamino(caminoID);
			break;
			
			// Power distance 45 with nitro 0.5; the objective asks for 12 powers, and
			// logroMinPoderes rises to 18.
			case 17://Nivel 18 Drakar Gto Powerfull..
				distanciaEstatica=1700;//distancia
				
				velocidadTerrenoEstatica=13;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=10;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=45;
				
				probabilidadCredito=1;
				probabilidadNitro=0.5f;
				probabilidadParachoques=0.3f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=12;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMasDe+" "+	objetivoMinPoderes+" "+idioma.habilidades;
				iconoObjetivo2="objetivoMinPoderes";

				recompensa1= idioma.rin+" "+idioma.disponible;
				iconoRecompensa1="rin";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=16;
				logroMaxToques=1;
				logroMinPoderes=18;
				logroMaxPoderes=1;
				logroMinMonedas=15;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			// Speed 14, spacing 15–22, values 10, 12 and 8. The objective is at most 2 powers,
			// rewarded with nitro3.
			case 18://Nivel 19 Drakar Gto Powerfull..
				distanciaEstatica=2000;//distancia
				
				velocidadTerrenoEstatica=14;//velocidad
				
				frecuenciaMinimaOponenteEstatica=15f;
				frecuenciaMaximaOponenteEstatica=22f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=12;
				probabilidadTripleEstatica=8;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=2;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMenosDe+" "+	objetivoMaxPoderes+" "+idioma.habilidades;
				iconoObjetivo2="objetivoMaxPoderes";
				
				recompensa1= idioma.nitro+" "+idioma.disponible;
				iconoRecompensa1="nitro3";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=20;
				logroMaxToques=1;
				logroMinPoderes=14;
				logroMaxPoderes=1;
				logroMinMonedas=15;
				//camino
				caminoID = 0;
				crearCamino(caminoID);
			break;
			
			// Distance 3400 at speed 16 with values 10, 12 and 12. The objective asks for 30
			// toques, on layout 52. Like case 9, both rewards name levels, here 20 and 21.
			case 19://Nivel 20 impala rise destructor
				distanciaEstatica=3400;//distancia
				
				velocidadTerrenoEstatica=16;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=12;
				probabilidadTripleEstatica=12;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.3f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.3f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=30;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMasDe+" "+	objetivoMinToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMinToques";
				
				recompensa1= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa1="especial";
				
				recompensa2= idioma.nivel+" "+(nivelId+2)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=24;
				logroMaxToques=1;
				logroMinPoderes=24;
				logroMaxPoderes=1;
				logroMinMonedas=25;
				//camino
				caminoID = 52;
				crearCamino(caminoID);
			break;
			
			// The distance is copied from trasporte.distanciaTransporte when crearNivel runs, so
			// that value has to be ready before crearNivel(20) is called; objetivo1 then prints
			// it. Opponent speed is 5–7, spacing 10–25, and the road is layout 56.
			case 20:	//TRANPORTAR ENVIO
				distanciaEstatica=trasporte.distanciaTransporte;//distancia
				
				velocidadTerrenoEstatica=11;//velocidad
				
				frecuenciaMinimaOponenteEstatica=10f;
				frecuenciaMaximaOponenteEstatica=25f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=12;

				velocidadMinimaOponeneteEstatica=5;
				velocidadMaximaOponeneteEstatica=7;

				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=80;
				
				probabilidadCredito=1;
				probabilidadNitro=0.5f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.1f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=2;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				// The second objective is a fixed idioma text; objetivoMaxToques 2, set above,
				// does not appear in it.
				objetivo2= idioma.entrega_mercancia_sin_dano;
				iconoObjetivo2="desafio";
				
				// Shows trasporte.pagoTeorico followed by the literal 100%, read at the moment
				// this case runs.
				recompensa1= idioma.creditos+" "+ trasporte.pagoTeorico+ " 100%";
				iconoRecompensa1="desafio";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=28;
				logroMaxToques=1;
				logroMinPoderes=14;
				logroMaxPoderes=1;
				logroMinMonedas=12;
				//camino
				caminoID = 56;
				crearCamino(caminoID);
			break;
			
			// Opponent speed 6–8, simple value 8 below double 14, power distance 100. The
			// objective is at most 3 toques. Cases 21 to 30 all use road layout 51.
			case 21://Nivel 22 the rock machine destructor
				distanciaEstatica=2200;//distancia
				
				velocidadTerrenoEstatica=14;//velocidad
				
				frecuenciaMinimaOponenteEstatica=18f;
				frecuenciaMaximaOponenteEstatica=22f;
				
				probabilidadSimpleEstatica=8;
				probabolidadDobleEstatica=14;
				probabilidadTripleEstatica=5;

				velocidadMinimaOponeneteEstatica=6;
				velocidadMaximaOponeneteEstatica=8;
				
				// poderes
				distanciaGenerarCreditos=50;
				distaciaGenerarPoderes=100;
				
				probabilidadCredito=1;
				probabilidadNitro=0.5f;
				probabilidadParachoques=0.3f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=3;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMenosDe+" "+	objetivoMaxToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMaxToques";
				
				recompensa1= idioma.pintura+" "+idioma.disponible;
				iconoRecompensa1="pintura";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=35;
				logroMaxToques=1;
				logroMinPoderes=18;
				logroMaxPoderes=1;
				logroMinMonedas=25;
				//camino
				caminoID = 51;
				crearCamino(caminoID);
			break;
			
			// Speed 14, opponent speed 6–7, credit distance 50. The objective asks for 15 credits,
			// rewarded with the parachoques3 icon.
			case 22://Nivel 23 midnigT giro Destructor
				distanciaEstatica=2400;//distancia
				
				velocidadTerrenoEstatica=14;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=20f;
				
				probabilidadSimpleEstatica=12;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=8;

				velocidadMinimaOponeneteEstatica=6;
				velocidadMaximaOponeneteEstatica=7;

				// poderes
				distanciaGenerarCreditos=50;
				distaciaGenerarPoderes=75;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.3f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=15;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.capturaMasDe+" "+	objetivoMinMonedas+" "+idioma.creditos;
				iconoObjetivo2="objetivoMinMonedas";
				
				
				recompensa1= idioma.parachoques+" "+idioma.disponible;
				iconoRecompensa1="parachoques3";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=32;
				logroMaxToques=1;
				logroMinPoderes=18;
				logroMaxPoderes=1;
				logroMinMonedas=20;
				//camino
				caminoID = 51;
				crearCamino(caminoID);
			break;
			
			// Values lean toward triples (6, 12 and 14), and the power distance of 55 is below the
			// credit distance of 72. The objective asks for 28 toques.
			case 23://Nivel 24 midnigT giro destructor
				distanciaEstatica=2400;//distancia
				
				velocidadTerrenoEstatica=13;//velocidad
				
				frecuenciaMinimaOponenteEstatica=15f;
				frecuenciaMaximaOponenteEstatica=20f;
				
				probabilidadSimpleEstatica=6;
				probabolidadDobleEstatica=12;
				probabilidadTripleEstatica=14;

				velocidadMinimaOponeneteEstatica=5;
				velocidadMaximaOponeneteEstatica=7;

				// poderes
				distanciaGenerarCreditos=72;
				distaciaGenerarPoderes=55;
				
				probabilidadCredito=1;
				probabilidadNitro=0.2f;
				probabilidadParachoques=0.6f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=28;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMasDe+" "+	objetivoMinToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMinToques";
				
				recompensa1= idioma.rin+" "+idioma.disponible;
				iconoRecompensa1="rin";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=36;
				logroMaxToques=1;
				logroMinPoderes=15;
				logroMaxPoderes=1;
				logroMinMonedas=16;
				//camino
				caminoID = 51;
				crearCamino(caminoID);
			break;
			
			// Speed 15 with a low simple value of 4 and triple 2, and nitro 0.6. The objective
			// asks for 10 powers.
			case 24://Nivel 25 Drakar Gto Nitro.
				distanciaEstatica=1800;//distancia
				
				velocidadTerrenoEstatica=15;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=4;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=2;

				velocidadMinimaOponeneteEstatica=5;
				velocidadMaximaOponeneteEstatica=7;

				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=55;
				
				probabilidadCredito=1;
				probabilidadNitro=0.6f;
				probabilidadParachoques=0.3f;
				probabilidadReparacion=0.1f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=10;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMasDe+" "+	objetivoMinPoderes+" "+idioma.habilidades;
				iconoObjetivo2="objetivoMinPoderes";
				
				recompensa1= idioma.reparacion+" "+idioma.disponible;
				iconoRecompensa1="reparacion3";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=28;
				logroMaxToques=1;
				logroMinPoderes=15;
				logroMaxPoderes=1;
				logroMinMonedas=16;
				//camino
				caminoID = 51;
				crearCamino(caminoID);
			break;
			
			// Speed 14, spacing 15–18, values 10, 10 and 5. The objective is at most 3 powers, and
			// logroMinPoderes is 17.
			case 25://Nivel 26 drakar gto powerfull.
				distanciaEstatica=2300;//distancia
				
				velocidadTerrenoEstatica=14;//velocidad
				
				frecuenciaMinimaOponenteEstatica=15f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=5;

				velocidadMinimaOponeneteEstatica=5;
				velocidadMaximaOponeneteEstatica=7;
				
				// poderes
				distanciaGenerarCreditos=50;
				distaciaGenerarPoderes=75;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=3;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMenosDe+" "+	objetivoMaxPoderes+" "+idioma.habilidades;
				iconoObjetivo2="objetivoMaxPoderes";
				
				recompensa1= idioma.rin+" "+idioma.disponible;
				iconoRecompensa1="rin";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=28;
				logroMaxToques=1;
				logroMinPoderes=17;
				logroMaxPoderes=1;
				logroMinMonedas=15;
				//camino
				caminoID = 51;
				crearCamino(caminoID);
			break;
			
			// Equal values of 10 and bumper 0.6. The objective asks for 30 credits, and
			// logroMinToques jumps to 42.
			case 26://Nivel 27 x13 sunshine.
				distanciaEstatica=2500;//distancia
				
				velocidadTerrenoEstatica=13;//velocidad
				
				frecuenciaMinimaOponenteEstatica=15f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=10;

				velocidadMinimaOponeneteEstatica=5;
				velocidadMaximaOponeneteEstatica=7;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.2f;
				probabilidadParachoques=0.6f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=30;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.capturaMasDe+" "+	objetivoMinMonedas+" "+idioma.creditos;
				iconoObjetivo2="objetivoMinMonedas";
				
				recompensa1= idioma.pintura+" "+idioma.disponible;
				iconoRecompensa1="pintura";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=42;
				logroMaxToques=1;
				logroMinPoderes=15;
				logroMaxPoderes=1;
				logroMinMonedas=17;
				//camino
				caminoID = 51;
				crearCamino(caminoID);
			break;
			
			// Speed 15 with a credit distance of 45. The objective asks for 30 toques.
			case 27://Nivel 28 x13 destructor.
				distanciaEstatica=2600;//distancia
				
				velocidadTerrenoEstatica=15;//velocidad
				
				frecuenciaMinimaOponenteEstatica=15f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=10;

				velocidadMinimaOponeneteEstatica=5;
				velocidadMaximaOponeneteEstatica=7;

				// poderes
				distanciaGenerarCreditos=45;
				distaciaGenerarPoderes=75;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=30;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMasDe+" "+	objetivoMinToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMinToques";
				
				recompensa1= idioma.pintura+" "+idioma.disponible;
				iconoRecompensa1="pintura";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=40;
				logroMaxToques=1;
				logroMinPoderes=18;
				logroMaxPoderes=1;
				logroMinMonedas=20;
				//camino
				caminoID = 51;
				crearCamino(caminoID);
			break;
			
			// Spacing 14–22, simple value 15, opponent speed 5–8, nitro 0.5. The objective is at
			// most 3 toques, rewarded with reparacion4.
			case 28://Nivel 29 The best in the midle of my world.
				distanciaEstatica=2600;//distancia
				
				velocidadTerrenoEstatica=14;//velocidad
				
				frecuenciaMinimaOponenteEstatica=14f;
				frecuenciaMaximaOponenteEstatica=22f;
				
				probabilidadSimpleEstatica=15;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=5;

				velocidadMinimaOponeneteEstatica=5;
				velocidadMaximaOponeneteEstatica=8;

				// poderes
				distanciaGenerarCreditos=50;
				distaciaGenerarPoderes=80;
				
				probabilidadCredito=1;
				probabilidadNitro=0.5f;
				probabilidadParachoques=0.2f;
				probabilidadReparacion=0.3f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=3;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMenosDe+" "+	objetivoMaxToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMaxToques";
				
				recompensa1= idioma.reparacion+" "+idioma.disponible;
				iconoRecompensa1="reparacion4";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=44;
				logroMaxToques=1;
				logroMinPoderes=22;
				logroMaxPoderes=1;
				logroMinMonedas=20;
				//camino
				caminoID = 51;
				crearCamino(caminoID);
			break;
			
			// Distance 3800 at speed 17. The objective asks for 45 toques. recompensa1 puts
			// nivelId + 1 (30) after idioma.pintura, and recompensa2 names nivelId + 2 (31).
			case 29://Nivel 30 stant bumblee override.
				distanciaEstatica=3800;//distancia
				
				velocidadTerrenoEstatica=17;//velocidad
				
				frecuenciaMinimaOponenteEstatica=14f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=12;
				probabilidadTripleEstatica=12;

				velocidadMinimaOponeneteEstatica=6;
				velocidadMaximaOponeneteEstatica=8;

				// poderes
				distanciaGenerarCreditos=50;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.3f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.3f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=45;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMasDe+" "+	objetivoMinToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMinToques";
				
				recompensa1= idioma.pintura+" "+(nivelId+1)+" "+idioma.desbloqueado;
				iconoRecompensa1="pintura";
				
				recompensa2= idioma.nivel+" "+(nivelId+2)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=44;
				logroMaxToques=1;
				logroMinPoderes=25;
				logroMaxPoderes=1;
				logroMinMonedas=25;
				//camino
				caminoID = 51;
				crearCamino(caminoID);
			break;
			
			// Second transport case: the distance again comes from trasporte.distanciaTransporte,
			// spacing is 8–20 and all three power probabilities are 0. The objective is at most 4
			// toques and, unlike case 20, is printed as a number.
			case 30:	//TRANPORTAR ENVIO
				distanciaEstatica=trasporte.distanciaTransporte;//distancia
				
				velocidadTerrenoEstatica=16;//velocidad
				
				frecuenciaMinimaOponenteEstatica=8f;
				frecuenciaMaximaOponenteEstatica=20f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=12;

				velocidadMinimaOponeneteEstatica=5;
				velocidadMaximaOponeneteEstatica=8;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=80;
				
				probabilidadCredito=1;
				probabilidadNitro=0;
				probabilidadParachoques=0;
				probabilidadReparacion=0;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=4;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMenosDe+" "+	objetivoMaxToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMaxToques";

				// recompensa1 is idioma.pintura followed by a single space, with nothing after it.
				recompensa1= idioma.pintura+" ";
				iconoRecompensa1="pintura";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=45;
				logroMaxToques=1;
				logroMinPoderes=22;
				logroMaxPoderes=1;
				logroMinMonedas=25;
				caminoID = 51;
				crearCamino(caminoID);
			break;
			
			// Speed 16 and a credit distance of 40. The objective is at most 4 powers, shown with
			// the desafio icon, and recompensa1 is idioma.rin alone. Cases 31 to 39 use road
			// layout 53.
			case 31://Nivel 32 Ventamatic airplane.
				distanciaEstatica=2800;//distancia
				
				velocidadTerrenoEstatica=16;//velocidad
				
				frecuenciaMinimaOponenteEstatica=12f;
				frecuenciaMaximaOponenteEstatica=20f;
				
				probabilidadSimpleEstatica=12;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=8;

				velocidadMinimaOponeneteEstatica=6;
				velocidadMaximaOponeneteEstatica=8;
				
				// poderes
				distanciaGenerarCreditos=40;
				distaciaGenerarPoderes=80;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.3f;
				probabilidadReparacion=0.2f;
				
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=4;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMenosDe+" "+	objetivoMaxPoderes+" "+idioma.habilidades;
				iconoObjetivo2="desafio";
				
				recompensa1= idioma.rin;
				iconoRecompensa1="rin";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=49;
				logroMaxToques=1;
				logroMinPoderes=24;
				logroMaxPoderes=1;
				logroMinMonedas=26;
				//camino
				caminoID = 53;
				crearCamino(caminoID);
			break;
			
			// Values 5, 10 and 12, with a credit distance of 75 above the power distance of 50.
			// The objective is at most 3 toques, rewarded with reparacion5.
			case 32://Nivel 33 chainmail hornigo inside.
				distanciaEstatica=2900;//distancia
				
				velocidadTerrenoEstatica=16;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=22f;
				
				probabilidadSimpleEstatica=5;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=12;

				velocidadMinimaOponeneteEstatica=6;
				velocidadMaximaOponeneteEstatica=7;
				
				// poderes
				distanciaGenerarCreditos=75;
				distaciaGenerarPoderes=50;
				
				probabilidadCredito=1;
				probabilidadNitro=0.6f;
				probabilidadParachoques=0.3f;
				probabilidadReparacion=0.1f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=3;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMenosDe+" "+	objetivoMaxToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMaxToques";
				
				recompensa1= idioma.reparacion+" "+idioma.disponible;
				iconoRecompensa1="reparacion5";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=51;
				logroMaxToques=1;
				logroMinPoderes=22;
				logroMaxPoderes=1;
				logroMinMonedas=22;
				//camino
				caminoID = 53;
				crearCamino(caminoID);
			break;
			
			// Spacing 12–18 and equal values of 10. The objective asks for 25 credits.
			case 33://Nivel 34 colony machine ultimate.
				distanciaEstatica=2700;//distancia
				
				velocidadTerrenoEstatica=15;//velocidad
				
				frecuenciaMinimaOponenteEstatica=12f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=10;

				velocidadMinimaOponeneteEstatica=6;
				velocidadMaximaOponeneteEstatica=8;

				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.2f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=25;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.capturaMasDe+" "+	objetivoMinMonedas+" "+idioma.creditos;
				iconoObjetivo2="objetivoMinMonedas";
				
				recompensa1= idioma.rin+" "+idioma.disponible;
				iconoRecompensa1="rin";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";

				//logros
				logroMinToques=38;
				logroMaxToques=1;
				logroMinPoderes=25;
				logroMaxPoderes=1;
				logroMinMonedas=28;
				//camino
				caminoID = 53;
				crearCamino(caminoID);
			break;
			
			// Triple value 15 and nitro 0.6. The objective asks for 18 powers, and logroMinPoderes
			// rises to 30.
			case 34://Nivel 35 want stant that achivement .
				distanciaEstatica=2800;//distancia
				
				velocidadTerrenoEstatica=15;//velocidad
				
				frecuenciaMinimaOponenteEstatica=12f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=8;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=15;

				velocidadMinimaOponeneteEstatica=6;
				velocidadMaximaOponeneteEstatica=8;

				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.6f;
				probabilidadParachoques=0.3f;
				probabilidadReparacion=0.1f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=18;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMasDe+" "+	objetivoMinPoderes+" "+idioma.habilidades;
				iconoObjetivo2="objetivoMinPoderes";

				recompensa1= idioma.pintura+" "+idioma.disponible;
				iconoRecompensa1="pintura";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";

				//logros
				logroMinToques=50;
				logroMaxToques=1;
				logroMinPoderes=30;
				logroMaxPoderes=1;
				logroMinMonedas=32;
				//camino
				caminoID = 53;
				crearCamino(caminoID);
			break;
			
			// Highest opponent values in the campaign, 10, 20 and 30, with opponent speed 6–7. The
			// objective asks for 45 toques.
			case 35://Nivel 36 shark hornman race.
				distanciaEstatica=3000;//distancia
				
				velocidadTerrenoEstatica=16;//velocidad
				
				frecuenciaMinimaOponenteEstatica=12f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=20;
				probabilidadTripleEstatica=30;

				velocidadMinimaOponeneteEstatica=6;
				velocidadMaximaOponeneteEstatica=7;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.3f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.3f;
				
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=45;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMasDe+" "+	objetivoMinToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMinToques";
				
				recompensa1= idioma.parachoques+" "+idioma.disponible;
				iconoRecompensa1="parachoques4";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=55;
				logroMaxToques=1;
				logroMinPoderes=30;
				logroMaxPoderes=1;
				logroMinMonedas=32;
				//camino
				caminoID = 53;
				crearCamino(caminoID);
			break;
			
			// Opponent speed widens to 6–9. The objective is at most 3 toques.
			case 36://Nivel 37 x13 sunshine Extreme.
				distanciaEstatica=2900;//distancia
				
				velocidadTerrenoEstatica=15;//velocidad
				
				frecuenciaMinimaOponenteEstatica=12f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=10;

				velocidadMinimaOponeneteEstatica=6;
				velocidadMaximaOponeneteEstatica=9;

				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.3f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.3f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=3;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMenosDe+" "+	objetivoMaxToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMaxToques";
				
				recompensa1= idioma.pintura+" "+idioma.disponible;
				iconoRecompensa1="pintura";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";

				//logros
				logroMinToques=57;
				logroMaxToques=1;
				logroMinPoderes=34;
				logroMaxPoderes=1;
				logroMinMonedas=24;
				//camino
				caminoID = 53;
				crearCamino(caminoID);
			break;
			
			// Values 8, 10 and 15, opponent speed 6–9. The objective is at most 4 powers, rewarded
			// with reparacion6.
			case 37://Nivel 38 Drakar veintioho's destructor thunder.
				distanciaEstatica=3000;//distancia
				
				velocidadTerrenoEstatica=15;//velocidad
				
				frecuenciaMinimaOponenteEstatica=12f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=8;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=15;

				velocidadMinimaOponeneteEstatica=6;
				velocidadMaximaOponeneteEstatica=9;

				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.4f;
				probabilidadParachoques=0.3f;
				probabilidadReparacion=0.3f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=4;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.activaMenosDe+" "+	objetivoMaxPoderes+" "+idioma.habilidades;
				iconoObjetivo2="objetivoMaxPoderes";
				
				recompensa1= idioma.reparacion+" "+idioma.disponible;
				iconoRecompensa1="reparacion6";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";

				//logros
				logroMinToques=56;
				logroMaxToques=1;
				logroMinPoderes=31;
				logroMaxPoderes=1;
				logroMinMonedas=25;
				//camino
				caminoID = 53;
				crearCamino(caminoID);
			break;
			
			// Fastest opponents in the campaign, 8–10, with spacing 10–16, nitro 0.7 and a power
			// distance of 45. The objective asks for 32 credits.
			case 38://Nivel 39 Drakar veintioho's destructor thunder.
				distanciaEstatica=3400;//distancia
				
				velocidadTerrenoEstatica=17;//velocidad
				
				frecuenciaMinimaOponenteEstatica=10f;
				frecuenciaMaximaOponenteEstatica=16f;
				
				probabilidadSimpleEstatica=20;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=5;

				velocidadMinimaOponeneteEstatica=8;
				velocidadMaximaOponeneteEstatica=10;

				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=45;
				
				probabilidadCredito=1;
				probabilidadNitro=0.7f;
				probabilidadParachoques=0.2f;
				probabilidadReparacion=0.1f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=32;
				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.capturaMasDe+" "+	objetivoMinMonedas+" "+idioma.creditos;
				iconoObjetivo2="objetivoMinMonedas";
				
				recompensa1= idioma.rin+" "+idioma.disponible;
				iconoRecompensa1="rin";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";

				//logros
				logroMinToques=60;
				logroMaxToques=1;
				logroMinPoderes=28;
				logroMaxPoderes=1;
				logroMinMonedas=35;
				//camino
				caminoID = 53;
				crearCamino(caminoID);
			break;
			
			// Longest fixed distance, 4500, at terrain speed 18, the highest speed crearNivel
			// sets. The objective asks for 62 toques, and logroMinToques is 75.
			case 39://Nivel 40 big hordmaster next.
				distanciaEstatica=4500;//distancia
				
				velocidadTerrenoEstatica=18;//velocidad
				
				frecuenciaMinimaOponenteEstatica=12f;
				frecuenciaMaximaOponenteEstatica=22f;
				
				probabilidadSimpleEstatica=5;
				probabolidadDobleEstatica=10;
				probabilidadTripleEstatica=15;

				velocidadMinimaOponeneteEstatica=6;
				velocidadMaximaOponeneteEstatica=8;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.3f;
				probabilidadParachoques=0.5f;
				probabilidadReparacion=0.2f;

				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=62;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMasDe+" "+	objetivoMinToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMinToques";
				
				recompensa1= idioma.nitro+" "+idioma.disponible;
				iconoRecompensa1="nitro4";
				
				recompensa2= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=75;
				logroMaxToques=1;
				logroMinPoderes=44;
				logroMaxPoderes=1;
				logroMinMonedas=45;
				caminoID = 53;
				crearCamino(caminoID);
			break;
			
			// Same values as case 19 (distance, speed, spacing, opponent values and speed, powers,
			// objective and achievements), except road layout 0 instead of 52. Its reward texts
			// name levels 41 and 42.
			case 40://Nivel 41
				distanciaEstatica=3400;//distancia
				
				velocidadTerrenoEstatica=16;//velocidad
				
				frecuenciaMinimaOponenteEstatica=16f;
				frecuenciaMaximaOponenteEstatica=18f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=12;
				probabilidadTripleEstatica=12;

				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				
				// poderes
				distanciaGenerarCreditos=60;
				distaciaGenerarPoderes=70;
				
				probabilidadCredito=1;
				probabilidadNitro=0.3f;
				probabilidadParachoques=0.4f;
				probabilidadReparacion=0.3f;
				
				//modo transporte
				contraVia=false;
				numeroDeCarriles="4";
				
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=30;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=-1;


				objetivo1= idioma.avanzaMasDe+" "+distanciaEstatica;
				iconoObjetivo1="avanza";
				
				objetivo2= idioma.chocaMasDe+" "+	objetivoMinToques+" "+idioma.carros;
				iconoObjetivo2="objetivoMinToques";
				
				recompensa1= idioma.nivel+" "+(nivelId+1)+" "+ idioma.desbloqueado;
				iconoRecompensa1="especial";
				
				recompensa2= idioma.nivel+" "+(nivelId+2)+" "+ idioma.desbloqueado;
				iconoRecompensa2="desafio";
				
				//logros
				logroMinToques=24;
				logroMaxToques=1;
				logroMinPoderes=24;
				logroMaxPoderes=1;
				logroMinMonedas=25;
				//camino
				caminoID = 0;				
				crearCamino(caminoID);
			break;
			
		// Arcade ids 81 to 86 store a name in variablesGolbales.nivelActual, set distance 1 and
		// the values Update starts from. They differ only in that name and the road layout. They
		// set no power, credit, lane or text fields, so those keep their last values.
		case 81://modo autopista
			variablesGolbales.nivelActual="autopista";
			distanciaEstatica=1;//distancia
			
			velocidadTerrenoEstatica=10;//velocidad
			
			frecuenciaMinimaOponenteEstatica=25f;
			frecuenciaMaximaOponenteEstatica=30f;
			
			probabilidadSimpleEstatica=10;
			// These start values last one frame at most: at recorrido 0 the first Update sets
			// double and triple to 5 and 1.
			probabolidadDobleEstatica=0;
			probabilidadTripleEstatica=0;

			velocidadMinimaOponeneteEstatica=4;
			velocidadMaximaOponeneteEstatica=6;
			//tipos de objetivos
			//objetivo mayor a
			objetivoMinToques=-1;
			objetivoMaxToques=-1;
			objetivoMinPoderes=-1;
			objetivoMaxPoderes=-1;
			objetivoMinMonedas=10;


			//logros
			logroMinToques=3;
			// The arcade achievements differ from the campaign: logroMaxToques is 0 instead of 1,
			// and logroMaxPoderes is -1 instead of 1.
			logroMaxToques=0;
			logroMinPoderes=1;
			logroMaxPoderes=-1;
			logroMinMonedas=12;
			//camino
			caminoID = 50;
			crearCamino(caminoID);
		break;
			// Same settings as case 81, with road layout 51.
			case 82://modo campo
				variablesGolbales.nivelActual="Campo";
				distanciaEstatica=1;//distancia
				
				velocidadTerrenoEstatica=10;//velocidad
				
				frecuenciaMinimaOponenteEstatica=25f;
				frecuenciaMaximaOponenteEstatica=30f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=0;
				probabilidadTripleEstatica=0;
	
				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=10;


				//logros
				logroMinToques=3;
				logroMaxToques=0;
				logroMinPoderes=1;
				logroMaxPoderes=-1;
				logroMinMonedas=12;
				//camino
				caminoID = 51;
				crearCamino(caminoID);
				break;
			
			// Same settings as case 81, with road layout 52.
			case 83://ciudad playa
				variablesGolbales.nivelActual="ciudadPlaya";
				distanciaEstatica=1;//distancia
				
				velocidadTerrenoEstatica=10;//velocidad
				
				frecuenciaMinimaOponenteEstatica=25f;
				frecuenciaMaximaOponenteEstatica=30f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=0;
				probabilidadTripleEstatica=0;
	
				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=10;


				//logros
				logroMinToques=3;
				logroMaxToques=0;
				logroMinPoderes=1;
				logroMaxPoderes=-1;
				logroMinMonedas=12;
				//camino
				caminoID = 52;
				crearCamino(caminoID);
			break;
			// Same settings as case 81, with road layout 53.
			case 84://montanas
				variablesGolbales.nivelActual="montana";
				distanciaEstatica=1;//distancia
				
				velocidadTerrenoEstatica=10;//velocidad
				
				frecuenciaMinimaOponenteEstatica=25f;
				frecuenciaMaximaOponenteEstatica=30f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=0;
				probabilidadTripleEstatica=0;
	
				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=10;


				//logros
				logroMinToques=3;
				logroMaxToques=0;
				logroMinPoderes=1;
				logroMaxPoderes=-1;
				logroMinMonedas=12;
				//camino
				caminoID = 53;
				crearCamino(caminoID);
			break;
			// Same settings as case 81, including road layout 50.
			case 85://desierto
				variablesGolbales.nivelActual="desierto";
				distanciaEstatica=1;//distancia
				
				velocidadTerrenoEstatica=10;//velocidad
				
				frecuenciaMinimaOponenteEstatica=25f;
				frecuenciaMaximaOponenteEstatica=30f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=0;
				probabilidadTripleEstatica=0;
	
				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=10;


				//logros
				logroMinToques=3;
				logroMaxToques=0;
				logroMinPoderes=1;
				logroMaxPoderes=-1;
				logroMinMonedas=12;
				//camino
				caminoID = 50;
				crearCamino(caminoID);
			break;
			// Same settings as case 81, with road layout 55, the only place crearNivel picks that
			// layout.
			case 86://montana nevada
				variablesGolbales.nivelActual="montana_nevada";
				distanciaEstatica=1;//distancia
				
				velocidadTerrenoEstatica=10;//velocidad
				
				frecuenciaMinimaOponenteEstatica=25f;
				frecuenciaMaximaOponenteEstatica=30f;
				
				probabilidadSimpleEstatica=10;
				probabolidadDobleEstatica=0;
				probabilidadTripleEstatica=0;
	
				velocidadMinimaOponeneteEstatica=4;
				velocidadMaximaOponeneteEstatica=6;
				//tipos de objetivos
				//objetivo mayor a
				objetivoMinToques=-1;
				objetivoMaxToques=-1;
				objetivoMinPoderes=-1;
				objetivoMaxPoderes=-1;
				objetivoMinMonedas=10;


				//logros
				logroMinToques=3;
				logroMaxToques=0;
				logroMinPoderes=1;
				logroMaxPoderes=-1;
				logroMinMonedas=12;
				//camino
				caminoID = 55;
				crearCamino(caminoID);
			break;	
		}
	}
	public static void recompensaNivel(int nivelId)
	{
	}
}
