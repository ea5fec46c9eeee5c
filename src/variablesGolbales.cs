/*
 * Holds game-wide settings as static fields and fills them in its Start: lane z positions, lane
 * availability, paint colours, upgrade tables for nitro, bumper and repair, opponent names,
 * transport distances and the starting menu state. Other scripts read these fields directly, so
 * any of them used before this Start runs sees null arrays or default values. The opening values
 * of ConfigurarCarros are also reset here.
 */
using UnityEngine;

public class variablesGolbales : MonoBehaviour {

	public static string nivelActual="arcade";
	/// <summary>
	/// World z of the four lanes, from 3.5 down to -3.5; the pickup spawners index it with
	/// Random.Range(0,4) and oponente matches its z against it.
	/// </summary>
	public static float[] carril;
	/// <summary>
	/// One flag per lane index, parallel to carril; Start sets all four to 1.
	/// </summary>
	public static int[] carrilDisponible;
	public static float[] nitro;
	public static float[] parachoque;
	public static float[] reparacion;

	public static int[] transporteDistanciaBase;
	public static int limiteIdiomas=5;

	public static string estado;
    public static string[] nombreOponentePique;

    public static bool juegoCargado;
	public static bool puedeComprar;
    public static Color[] colorPintura;

    public static int modoJuego; //0:arcade, 1:nivel
	public static int costoEquipar;
	public static int nivelActualId;

    public static int segundosDesdeLaUltimaReparacion;

	public static float tiempoEntreTrasporte;
	// Use this for initialization
	void Start () {
		tiempoEntreTrasporte=100;
		puedeComprar=false;
		ConfigurarCarros.modoActual=0;

		segundosDesdeLaUltimaReparacion=0;
		costoEquipar=0;
		ConfigurarCarros.MensajeConfirma=0;
		// Lanes are symmetric about z = 0, with 2.9 between the two inner lanes and 2.05 between
		// each inner and outer lane.
		carril=new float[4];
		carril[0]=3.5f;
		carril[1]=1.45f;
		carril[2]=-1.45f;
		carril[3]=-3.5f;

		carrilDisponible=new int[4];
		carrilDisponible[0]=1;
		carrilDisponible[1]=1;
		carrilDisponible[2]=1;
		carrilDisponible[3]=1;
        
        // Twenty paint colours; some components are above 1 (1.1 and 1.2), which Color keeps
        // without clamping.
        colorPintura = new Color[20];
        colorPintura[0]=new Color(1,0.05f,0.05f);
        colorPintura[1]=new Color(0.2f,0.2f,0.8f);
        colorPintura[2]=new Color(0.3f,0.9f,0.33f);
        colorPintura[3]=new Color(1,0.9f,0.1f);
        colorPintura[4]=new Color(0.5f,1,0);
        colorPintura[5]=new Color(1,0.5f,0);
        colorPintura[6]=new Color(0.9f,0.5f,0.9f);  
        colorPintura[7]=new Color(0.7f,0.5f,0.3f); 
        colorPintura[8]=new Color(0.9f,0.3f,0); 
        colorPintura[9]=new Color(0.4f,0.4f,1.1f); 
        colorPintura[10]=new Color(0.6f,0f,0.6f); 
        colorPintura[11]=new Color(1.1f,0f,1.1f);
        colorPintura[12]=new Color(0.4f,0f,0);
        colorPintura[13]=new Color(0f,0.4f,0);
        colorPintura[14]=new Color(0f,0f,0.4f);
        colorPintura[15]=new Color(1.2f,0f,0.1f);
        colorPintura[16]=new Color(0.1f,0.1f,0.2f);
        colorPintura[17]=Color.white;
        colorPintura[18]=Color.gray;
        colorPintura[19]=Color.black;
        /*0color entero rojo insacio, 175->255
        1azul, 85->255
        2verde, 229->255
        3amarillo, 110->255
        4verde claro,  0->255
        5naranja038->255
        6fuccia,210->255
        7marron,50->255
        8naranja fuerte->61->255
        9azul, 150->255
        10violeta, 0->255
        11violeta, 255->0       
        12rojo intenso
        13verde intenso
        14azul intenso
        15rojo fuerte
        16azul marno
        17blanco
        18gris
        19negro*/

        definirNitro();
	
		definirParachoques();

		definirReparacion();

        definirNombreOponentePique();
		 definirDistanciaTrasporte();
		// estado is set last, after every table is filled.
		estado="menuInicio";
	}

	public void mascara(){

	}

	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Six nitro levels, one per nitro prefab used by manejadorNitro; values rise from 1.2 to 2.
	/// </summary>
	public void definirNitro(){
		nitro=new float[6];
		nitro[0]=1.2f; //posicion x nitro actual
		nitro[1]=1.3f;
		nitro[2]=1.4f;
		nitro[3]=1.6f;
		nitro[4]=1.8f;
		nitro[5]=2f;
	}
	/// <summary>
	/// Eight bumper levels rising by 0.05, from 0.5 to 0.85.
	/// </summary>
	public void definirParachoques(){
		parachoque=new float[8];
		parachoque[0]=0.5f;	//posicion x parachoque actual
		parachoque[1]=0.55f;
		parachoque[2]=0.60f;
		parachoque[3]=0.65f;
		parachoque[4]=0.70f;
		parachoque[5]=0.75f;
		parachoque[6]=0.80f;
		parachoque[7]=0.85f;
	}
	/// <summary>
	/// Twelve repair levels; the last three all hold 22, so levels past index 9 give no larger
	/// value.
	/// </summary>
	public void definirReparacion(){
		reparacion=new float[12]; 
		reparacion[0]=6;
		reparacion[1]=7;
		reparacion[2]=8;
		reparacion[3]=10;
		reparacion[4]=11;
		reparacion[5]=12;
		reparacion[6]=14;
		reparacion[7]=16;
		reparacion[8]=18;
		reparacion[9]=22;
		reparacion[10]=22;
		reparacion[11]=22;		
	}

    /// <summary>
    /// Thirty names at indexes 0 to 29; Maximo sits at both 11 and 17, so a uniform pick by index
    /// returns it twice as often as any other.
    /// </summary>
    public void definirNombreOponentePique()
    {
        //cantidad de nombres
        nombreOponentePique = new string[30];
        nombreOponentePique[0]= "_Cool_";
        nombreOponentePique[1]= "Fire";
        nombreOponentePique[2]= "Hot";
        nombreOponentePique[3]= "Max";
        nombreOponentePique[4]= "x_Max_x";
        nombreOponentePique[5]= "X_Max_X";
        nombreOponentePique[6]= "_Turbo_";
        nombreOponentePique[7]= "x_Turbo_x";
        nombreOponentePique[8]= "X_Ice_X";
        nombreOponentePique[9] = "_Mango_";
        nombreOponentePique[10] = "Alca";
        nombreOponentePique[11] = "Maximo";
        nombreOponentePique[12] = "Juan";
        nombreOponentePique[13] = "Karen";
        nombreOponentePique[14] = "Hugo";
        nombreOponentePique[15] = "Ron";
        nombreOponentePique[16] = "Miguel";
        nombreOponentePique[17] = "Maximo";
        nombreOponentePique[18] = "Will";
        nombreOponentePique[19] = "Nitro";
        nombreOponentePique[20] = "Maria";
        nombreOponentePique[21] = "Bolivar";
        nombreOponentePique[22] = "Fuerte";
        nombreOponentePique[23] = "Casique";
        nombreOponentePique[24] = "Vit";
        nombreOponentePique[25] = "Nico";
        nombreOponentePique[26] = "Chily";
        nombreOponentePique[27] = "Ochicamaru";
        nombreOponentePique[28] = "Yurox";
        nombreOponentePique[29] = "Special";

        
    }

	/// <summary>
	/// Six base distances, one per transport index, not in increasing order.
	/// </summary>
	public void definirDistanciaTrasporte(){   //cantidad de transportes
		transporteDistanciaBase=new int[6];
		transporteDistanciaBase[0]=400;
		transporteDistanciaBase[1]=650;
		transporteDistanciaBase[2]=580;
		transporteDistanciaBase[3]=725;
		transporteDistanciaBase[4]=630;
		transporteDistanciaBase[5]=810;
	}

}
