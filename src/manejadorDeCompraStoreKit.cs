/*
 * Shows a fixed list of in-app products through Store.AppStore. After a purchase reported as
 * successful, it credits the matching reward on variablesGlobales4x4.jugador.
 */
using FyberPlugin;
using UnityEngine;
using UnityEngine.UI;

public class manejadorDeCompraStoreKit : MonoBehaviour
{
	
	
	/// <summary>
	/// Array position sets the reward: index 0, 1 and 2 go to compra1, compra2 and compra3.
	/// </summary>
	public static string[] AppStoreIDs = new string[3] {
		"com.quavoro.offroadhd199",
		"com.quavoro.offroadhd2199",
		"com.quavoro.offroadhd3499"
	};


    // Use this for initialization
    void Start ()
	{
		string key = "your public key from the Android developer portal here";
		key = "YOUR_ANDROID_PUBLIC_KEY";
	}

	// Update is called once per frame
	void Update ()
	{

	}

	public void mostrarTienda()
	{
		   string[] p = AppStoreIDs; 
		   Store.AppStore.ShowProducts(p);
	}
	public void comprarProducto(string productIdentifier)
	{
		// Nothing is credited when Buy returns false or the identifier matches none of the three
		// ids.
		if(Store.AppStore.Buy(productIdentifier)){
			if(productIdentifier == AppStoreIDs[0]) variablesGlobales4x4.jugador.compra1(1);
			if(productIdentifier == AppStoreIDs[1]) variablesGlobales4x4.jugador.compra2(1);
			if(productIdentifier == AppStoreIDs[2]) variablesGlobales4x4.jugador.compra3(1);
		}
	}
}
