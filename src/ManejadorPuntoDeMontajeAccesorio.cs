/*
 * Turns the current car's saved accessory ids into mounted models: Start collects the child mount
 * points, then cambiarAccesorios asks the player's current car, slot by slot, whether it has an
 * accessory there and either mounts the prefab that retornarObjeto picks for the stored id or
 * clears the slot. The static strings list, per slot, the same id ranges that retornarObjeto maps.
 */
using UnityEngine;

public class ManejadorPuntoDeMontajeAccesorio : MonoBehaviour {
	/// <summary>
	/// Each list opens and closes with a semicolon so every id sits between two; lucesfrenteValidas
	/// holds 51 to 56, the ids retornarObjeto sends to lucesFrente.
	/// </summary>
	public static string lucesfrenteValidas=";51;52;53;54;55;56;";
	public static string lucesTechoValidas=";57;58;59;60;61;62;";
	public static string atrasIzquierdaValidas=";83;84;85;86;"; 
	public static string atrasDerechaValidas=";87;88;89;90;";
	public static string parachoqueValidas=";67;68;69;70;";
	public static string arribaValidas=";63;64;65;66;";
	public static string apoyaPiesValidas=";71;72;73;74;";
	public static string banderaValidas=";76;77;78;79;80;81;82;";
	public static string lateralValidas=";75;";

		/// <summary>
		/// Filled from children in hierarchy order, so indexes 0 to 8 must match the slots
		/// cambiarAccesorios uses: front lights, roof, rear left, rear right, bumper, top,
		/// footrest, flag, side.
		/// </summary>
		private puntoDeMontajeAccesorio [] puntosDeMontaje;
		public GameObject[] accesorios;
		//listado de accesorios, para cada posicion
		public GameObject[] lucesFrente;
		public GameObject[] lucesTecho;
		public GameObject[] atrasIzquierda;
		public GameObject[] atrasDerecha;
		public GameObject[] parachoque;
		public GameObject[] arriba;
		/// <summary>
		/// Second set of top models, chosen instead of arriba when the current car's tipoID is not
		/// 0.
		/// </summary>
		public GameObject[] arriba2;
		public GameObject[] apoyaPies;
		public GameObject[] bandera;
		public GameObject[] lateral;

		// Use this for initialization
		void Start () {
			// Mount points must be collected before cambiarAccesorios runs, since every slot in it
			// indexes this array.
			puntosDeMontaje =  GetComponentsInChildren<puntoDeMontajeAccesorio> ();
		
		cambiarAccesorios ();
		}
		
		// Update is called once per frame
		void Update () {
			

	}
	/// <summary>
	/// Can be called again after the car's accessory fields change; each slot either replaces its
	/// model or clears it, so the result follows only the car's current state.
	/// </summary>
	public void cambiarAccesorios(){

		//id=56 luces frente
		//id=57. luces techo

			if(variablesGlobales4x4.jugador.carroActual ().tieneLucesFrente ()){
				puntosDeMontaje [0].montarAccesorio (retornarObjeto (variablesGlobales4x4.jugador.carroActual ().lucesFrente));
			}else{
				puntosDeMontaje[0].desmontarAccesorio();
			}
			
			if(variablesGlobales4x4.jugador.carroActual ().tieneTope ()){
				puntosDeMontaje [1].montarAccesorio (retornarObjeto (variablesGlobales4x4.jugador.carroActual ().lucesTecho));
			}else{
				puntosDeMontaje[1].desmontarAccesorio();
			}

			if(variablesGlobales4x4.jugador.carroActual ().tieneAtrasIzquierda ()){
				puntosDeMontaje [2].montarAccesorio (retornarObjeto (variablesGlobales4x4.jugador.carroActual ().atrasIzquierda));
			}else{
				puntosDeMontaje[2].desmontarAccesorio();
			}
			
			if(variablesGlobales4x4.jugador.carroActual ().tieneAtrasDerecha ()){
				puntosDeMontaje [3].montarAccesorio (retornarObjeto (variablesGlobales4x4.jugador.carroActual ().atrasDerecha));
			}else{
				puntosDeMontaje[3].desmontarAccesorio();
			}

			if(variablesGlobales4x4.jugador.carroActual ().tieneFrente ()){
				puntosDeMontaje [4].montarAccesorio (retornarObjeto (variablesGlobales4x4.jugador.carroActual ().parachoques));
			}else{
				puntosDeMontaje[4].desmontarAccesorio();
			}
			
			if(variablesGlobales4x4.jugador.carroActual ().tieneArriba ()){
				puntosDeMontaje [5].montarAccesorio (retornarObjeto (variablesGlobales4x4.jugador.carroActual ().jaulaOParrilla));
			}else{
				puntosDeMontaje[5].desmontarAccesorio();
			}

			if(variablesGlobales4x4.jugador.carroActual ().tieneAbajo ()){
				puntosDeMontaje [6].montarAccesorio (retornarObjeto (variablesGlobales4x4.jugador.carroActual ().apoyapies));
			}else{
				puntosDeMontaje[6].desmontarAccesorio();
			}

			if(variablesGlobales4x4.jugador.carroActual ().tieneAtrasArriba ()){
				puntosDeMontaje [7].montarAccesorio (retornarObjeto (variablesGlobales4x4.jugador.carroActual ().bandera));
			}else{
				puntosDeMontaje[7].desmontarAccesorio();
			}
			
			if(variablesGlobales4x4.jugador.carroActual ().tieneLateral ()){
				puntosDeMontaje [8].montarAccesorio (retornarObjeto (variablesGlobales4x4.jugador.carroActual ().snorkel));
			}
			else{
				puntosDeMontaje[8].desmontarAccesorio();
			}

		
		}

		/// <summary>
		/// Maps an accessory id to a prefab by fixed ranges, for example id 53 gives lucesFrente[2]
		/// and id 85 gives atrasIzquierda[2]; each array must be at least as long as its range.
		/// </summary>
		private GameObject retornarObjeto(int id){

		switch (id) {
		case 51:
			return lucesFrente[0];
		case 52:
			return lucesFrente[1];
		case 53:
			return lucesFrente[2];
		case 54:
			return lucesFrente[3];
		case 55:
			return lucesFrente[4];
		case 56:
			return lucesFrente[5];

		case 57:
			return lucesTecho[0];
		case 58:
			return lucesTecho[1];
		case 59:
			return lucesTecho[2];
		case 60:
			return lucesTecho[3];
		case 61:
			return lucesTecho[4];
		case 62:
			return lucesTecho[5];

		// Ids 63 to 66 pick arriba for tipoID 0 and arriba2 otherwise at the same position, so 65
		// on a non-zero type gives arriba2[2].
		case 63:
			return (variablesGlobales4x4.jugador.carroActual().tipoID==0)?arriba[0]:arriba2[0];
		case 64:
			return (variablesGlobales4x4.jugador.carroActual().tipoID==0)?arriba[1]:arriba2[1];
		case 65:
			return (variablesGlobales4x4.jugador.carroActual().tipoID==0)?arriba[2]:arriba2[2];
		case 66:
			return (variablesGlobales4x4.jugador.carroActual().tipoID==0)?arriba[3]:arriba2[3];

		case 67:
			return parachoque[0];
		case 68:
			return parachoque[1];
		case 69:
			return parachoque[2];
		case 70:
			return parachoque[3];

		case 71:
			return apoyaPies[0];
		case 72:
			return apoyaPies[1];
		case 73:
			return apoyaPies[2];
		case 74:
			return apoyaPies[3];

		case 75:
			return lateral[0];

		case 76:
			return bandera[0];
		case 77:
			return bandera[1];
		case 78:
			return bandera[2];
		case 79:
			return bandera[3];
		case 80:
			return bandera[4];
		case 81:
			return bandera[5];
		case 82:
			return bandera[6];


		case 83:
			return atrasIzquierda[0];
		case 84:
			return atrasIzquierda[1];
		case 85:
			return atrasIzquierda[2];
		case 86:
			return atrasIzquierda[3];

		case 87:
			return atrasDerecha[0];
		case 88:
			return atrasDerecha[1];
		case 89:
			return atrasDerecha[2];
		case 90:
			return atrasDerecha[3];



		// Any id outside 51 to 90 returns null.
		default:
			return null;
		}


		}

	}
