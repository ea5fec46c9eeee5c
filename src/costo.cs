/*
 * Holds the game's price and bet tables as static arrays, so other scripts can read them without a
 * reference to this component. Start allocates each array, fills it with a default price, and then
 * calls the matching cost method to overwrite specific entries. That order matters, because each
 * cost method indexes into an array that must already exist. Until some instance's Start has run,
 * every table is null and the two single prices are 0.
 */
using UnityEngine;

public class costo : MonoBehaviour {
	/// <summary>
	/// Sixty entries; any index that costoCarro does not list keeps the 999999 default.
	/// </summary>
	public static int[] carro; 
	public static int[] pintura;
	public static int[] rin;
	public static int[] apuestaPique;
	public static int[] parachoques;
	public static int[] nitro;
	public static int[] reparacion;
	public static int[] materialp;
	public static int[] carga;
	public static float[] mejora;
	public static int[] mejoraPerfil;

	public static int costoReparar;
	public static int costoPintura;

	public costo(){

	}
	// Use this for initialization
	void Start () {
		costoReparar = 1000;
		costoPintura = 5000;
		carro = new int[60];
		for(int i = 0; i < 60; i ++){
			carro[i] = 999999;
		}
		costoCarro ();

		pintura = new int[20];
		for(int i = 0; i < 20; i ++){
			pintura[i] = 100;
		}
		rin = new int[20];
		for(int i = 0; i < 20; i ++){
			rin[i] = 100;
		}
		// Nine slots, but costoPArachoque sets only 0 to 7, so index 8 keeps the 200 default.
		parachoques = new int[9];
		for(int i = 0; i < 9; i ++){
			parachoques[i] = 200;
		}
		costoPArachoque ();

		nitro = new int[30];
		for(int i = 0; i < 6; i ++){
			nitro[i] = 300;
		}
		costoNitro ();

		reparacion = new int[12];
		for(int i = 0; i < 12; i ++){
			reparacion[i] = 150;
		}
		costoReparacion ();

		// costoMaterial sets indexes 0 to 6, so index 7 keeps the 150 default.
		materialp = new int[8];
		for(int i = 0; i < 8; i ++){
			materialp[i] = 150;
		}
		costoMaterial ();


		// Indexes 26 to 29 are not touched by costoMejoraPerfil and keep the 100 default.
		mejoraPerfil = new int[30];
		for(int i = 0; i < 30; i ++){
			mejoraPerfil[i] = 100;
		}
		costoMejoraPerfil ();


		mejora = new float[4];
		mejora [0] = 0.6f;
		mejora [1] = 0.9f;
		mejora [2] = 1.4f;
		mejora [3] = 0f;

		carga = new int[6];
		for(int i = 0; i < 6; i ++){
			carga[i] = 100;
		}
		costoCarga ();

		// Six fixed stakes written directly here, with no separate cost method.
		apuestaPique = new int[6];
		apuestaPique [0] = 100;
		apuestaPique [1] = 250;
		apuestaPique [2] = 500;
		apuestaPique [3] = 150;
		apuestaPique [4] = 400;
		apuestaPique [5] = 950;
	}
	/// <summary>
	/// Second-tier prices sit 30 slots above their base car and cost 25 percent more, truncated to
	/// int. For example, carro[3] 4200 gives carro[33] 5250, and carro[22] 84000 gives carro[52]
	/// 105000. The base entries are assigned first because the second block reads them.
	/// </summary>
	public void costoCarro(){

		carro [3] = 4200;
		carro [5] = 3200;
		carro [7] = 8700;
		carro [10] = 5800;
		carro [11] = 6700;
		carro [15] = 11000;
		carro [18] = 26000;
		carro [19] = 34000;
		carro [22] = 84000;
		carro [25] = 48000;

		carro [33] = (int)(carro [3] * 1.25f);
		carro [35] = (int)(carro [5] * 1.25f);
		carro [37] = (int)(carro [7] * 1.25f);
		carro [40] = (int)(carro [10] * 1.25f);
		carro [41] = (int)(carro [11] * 1.25f);
		carro [45] = (int)(carro [15] * 1.25f);
		carro [48] = (int)(carro [18] * 1.25f);
		carro [49] = (int)(carro [19] * 1.25f);
		carro [52] = (int)(carro [22] * 1.25f);
		carro [55] = (int)(carro [25] * 1.25f);

	}
	public void costoNitro(){
		nitro [0] = 400;
		nitro [1] = 700;
		nitro [2] = 1100;
		nitro [3] = 2500;
		nitro [4] = 4000;
		nitro [5] = 10000;
	}
	public void costoPArachoque(){
		parachoques [0] = 400;
		parachoques [1] = 750;
		parachoques [2] = 1250;
		parachoques [3] = 2400;
		parachoques [4] = 4200;
		parachoques [5] = 6000;
		parachoques [6] = 11250;
		parachoques [7] = 22000;
	}
	public void costoReparacion(){
		reparacion [0] = 300;
		reparacion [1] = 500;
		reparacion [2] = 800;
		reparacion [3] = 1050;
		reparacion [4] = 1820;
		reparacion [5] = 2480;
		reparacion [6] = 3240;
		reparacion [7] = 4250;
		reparacion [8] = 5400;
		reparacion [9] = 7500;
		reparacion [10] = 7550;
		reparacion [11] = 7600;
	}
	public void costoMaterial(){
		materialp[0] = 0;
		materialp[1] = 100;
		materialp[2] = 200;
		materialp[3] = 1000;
		materialp[4] = 1000;
		materialp[5] = 2500;
		materialp[6] = 2500;
	}
	public void costoCarga(){
		carga[0] = 300;
		carga[1] = 600;
		carga[2] = 400;
		carga[3] = 450;
		carga[4] = 500;
		carga[5] = 550;
		
	}
	/// <summary>
	/// Entries come in runs of rising prices, such as 1000, 5000 and 20000 at 0 to 2. The runs at
	/// 12 to 15 and 19 to 22 have four steps instead of three.
	/// </summary>
	public void costoMejoraPerfil(){
		mejoraPerfil [0] = 1000;
		mejoraPerfil [1] = 5000;
		mejoraPerfil [2] = 20000;
		mejoraPerfil [3] = 1000;
		mejoraPerfil [4] = 5000;
		mejoraPerfil [5] = 20000;
		mejoraPerfil [6] = 1000;
		mejoraPerfil [7] = 5000;
		mejoraPerfil [8] = 20000;
		mejoraPerfil [9] = 1200;
		mejoraPerfil [10] = 6000;
		mejoraPerfil [11] = 25000;
		mejoraPerfil [12] = 800;
		mejoraPerfil [13] = 4000;
		mejoraPerfil [14] = 16000;
		mejoraPerfil [15] = 32000;
		mejoraPerfil [16] = 1500;
		mejoraPerfil [17] = 6500;
		mejoraPerfil [18] = 21000;
		mejoraPerfil [19] = 2000;
		mejoraPerfil [20] = 8000;
		mejoraPerfil [21] = 24000;
		mejoraPerfil [22] = 38000;
		mejoraPerfil [23] = 2500;
		mejoraPerfil [24] = 10000;
		mejoraPerfil [25] = 25000;

	}
	// Update is called once per frame
	void Update () {
	
	}
}
