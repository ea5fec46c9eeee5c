/*
 * Holds game-wide state in static fields: the player profile, the current and next level, car
 * references and shop items. An instance in the scene fills the scene names and per-map level
 * lists on Awake, and can load the item list from the object named listaDeItems. formatoTiempo
 * turns seconds into the mm:ss.ss text used by the level and game code.
 */
using UnityEngine;

public class variablesGlobales4x4 : MonoBehaviour
{
	public ListaDeItems data = null;
	
	public static bool juegoCargado = false;

    /// <summary>
    /// cargarDatos builds the profile during static initialization, so it exists before any code
    /// can read it.
    /// </summary>
    public static perfilJugador4x4 jugador = cargarDatos();
    public static int spinPrice = 10;
    /// <summary>
    /// This is integer division: 10 / 3 gives 3.
    /// </summary>
    public static int costoLavarCarro = (spinPrice / 3);
    public static carroV1 temporal;
    public static int costo = 0;

    public static int mostrarHistoria = 0;

    public static int totalColores = 31;

    public static string tituloPremio = string.Empty;
    public static string descripcionPremio  = string.Empty;

    public static GameObject carro;
    public static GameObject[] carroOponente;
    public static bool nextLevel = false;
    /// <summary>
    /// Starts at 1000; NivelParking hides its entry point whenever this is below 1000.
    /// </summary>
    public static int currentLevel = 1000;
    public static int currentLevelToShow = 9999;

    //variables para el control de los items en la tienda
    public static item[] listaDeItem;
    public static item idItemCompra;


    //VARIABLES UTILIZADAS PARA DETERMINAR SI FUE CAPTURADO EL MENOR TIEMPO PARA COMPLETAR UN NIVEL
    public static int tiempoParaCompletarNivelActual;
    public static int totalObjetivosNivel;

	void Awake(){
		definirNiveles();
	    carroOponente = new GameObject[5];
	}

	// Use this for initialization
	void Start ()
	{
		Time.timeScale = 1;
	}

    public static string version;
    public static string mainMenuScene;
    public static string map1Scene;
    public static string map2Scene;
    public static string map3Scene;
    public static string map4Scene;

    public static string nivelesMapa1;
    public static string nivelesMapa2;
    public static string nivelesMapa3;
    public static string nivelesMapa4;

    public static string textoDialogo;
    public static string textoOpcion1;
    public static string textoOpcion2;
    


    public void definirNiveles(){
		// version is assigned just above the checks, so only the first branch applies and
		// map4Scene and nivelesMapa4 stay null. The level lists use the same semicolon-wrapped
		// form as nivelBase strings.
		version = "Offroad HD";

		if(version.Equals("Offroad HD")){
			mainMenuScene = "GUI";
			map1Scene = "PruebaTerreno";
			map2Scene =  "map2";
			map3Scene  = "map3_parking";
			
			nivelesMapa1 = ";1001;1;3;5;7;9;";
			nivelesMapa2 = ";1002;2;4;6;8;10;";
			nivelesMapa3 = ";1003;51;52;53;54;55;";
		}
		
		else if (version.Equals ("North America Offroad Challenge 4x4")) {
            mainMenuScene = "GUI_4x4_v3";
            map1Scene = "map1_4x4_v3";
            map2Scene = "map2_4x4_v3";
			
			nivelesMapa1  = ";1001;1;3;5;7;9;51;53;55;57;59;101;103;105;107;109;151;153;155;157;159;202;204;";
			nivelesMapa2 = ";1002;2;4;6;8;10;52;54;56;58;60;102;104;106;108;110;152;154;156;158;160;201;203;205;";
		}
		
		else if (version.Equals ("Asia Offroad Challenge 4x4")) {
            mainMenuScene = "GUI_4x4_v4";
            map1Scene = "map1_4x4_v3";
            map2Scene = "map2_4x4_v3";
			nivelesMapa1  = ";1001;1;3;5;7;9;51;53;55;57;59;101;103;105;107;109;151;153;155;157;159;";
			nivelesMapa2 = ";1002;2;4;6;8;10;52;54;56;58;60;102;104;106;108;110;152;154;156;158;160;";
		}
		
		Debug.Log("Niveles Definidos: "+version);
		
	}

	public item getItem(int id){
		// The item list is found and loaded only on the first call, and later calls reuse data.
		// The item itself is read from the static ListaDeItems.getItem.
		if (data == null) {
						GameObject objetoLista = GameObject.Find ("listaDeItems");
						if (objetoLista != null) {
								data = objetoLista.GetComponent<ListaDeItems> ();
						}
						else {
								Debug.Log ("Debe agragar un objeto lista de item a la scena");
						}
						data.cargarListaItem ();
				}

		return ListaDeItems.getItem (id);
	}

	/// <summary>
	/// This always reloads the list, then copies the current car into temporal.
	/// </summary>
	public void iniciaizarItems(){
		GameObject objetoLista = GameObject.Find ("listaDeItems");
		if (objetoLista != null) {
						data = objetoLista.GetComponent<ListaDeItems> ();
				}
		else {
						Debug.Log ("Debe agragar un objeto lista de item a la scena");
				}
		data.cargarListaItem ();
		cargarTemporal ();
    }

    // Update is called once per frame
    void Update ()
    {

    }

    void FixedUpdate()
    {
        
    }

    private static idiomaV2 cargarTraductor()
    {
        return new idiomaV2();
    }

    private static perfilJugador4x4 cargarDatos()
    {
        perfilJugador4x4 jugador = new perfilJugador4x4();
        jugador.inicializar();
        return jugador;
    }

    public static string formatoTiempo(float time)
    {
       
        // Minutes come from integer division and seconds keep two decimals. Example: 125.5 gives 2
        // and 5.5, printed as 02:05.50.
        return string.Empty+ string.Format("{0:00}", (int)time / 60) + ":" + string.Format("{0:00.00}", time % 60);
    }

    public void claseGame()
    {
        Application.Quit();
    }
    
 public void desmontarItemsSinComprar(){
	   jugador.carroActual().retiraMejorasNoCompradas();
	}
	
	/// <summary>
	/// temporal is a separate carroV1 that duplicar fills from the player's current car.
	/// </summary>
	public static void cargarTemporal(){
    	temporal = new carroV1();
    	temporal.duplicar(jugador.carroActual());
    	
    	
    	
    }
    
}
