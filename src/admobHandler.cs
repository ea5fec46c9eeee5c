/*
 * Starts Heyzap ads and registers the reward-video listener, which pays coins and opens the
 * prizePopUp object found by name in Start.
 */
using UnityEngine;
using System;
 
public class admobHandler : MonoBehaviour {

	private GameObject prizePopUp;
	private static Heyzap.HZBannerAd.AdDisplayListener l;

	void Start(){
		Heyzap.HeyzapAds.Start ("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
	
		// A full view adds three times spinPrice, writes the prize text, sets popup icon 100 and
		// opens the popup.
		Heyzap.HZIncentivizedAd.AdDisplayListener listener = delegate(string adState, string adTag) {
			if ( adState.Equals("incentivized_result_complete") ) {
				// The user has watched the entire video and should be given a reward.
				variablesGlobales4x4.jugador.agregarDinero(variablesGlobales4x4.spinPrice*3);
				variablesGlobales4x4.descripcionPremio = idioma.descriptionPrizeVideo + " "+(variablesGlobales4x4.spinPrice*3)+" "+idioma.creditos;
				prizePopUp.BroadcastMessage("updateIcon",100);
				prizePopUp.BroadcastMessage("showMenu");

			}
			// An incomplete view still adds 5 coins and opens the same popup.
			if ( adState.Equals("incentivized_result_incomplete") ) {
				// The user did not watch the entire video and should not be given a reward.
				variablesGlobales4x4.jugador.agregarDinero(5);
				variablesGlobales4x4.descripcionPremio = idioma.descriptionPrizeVideo + " "+(variablesGlobales4x4.spinPrice/2)+" "+idioma.creditos;
				prizePopUp.BroadcastMessage("updateIcon",100);
				prizePopUp.BroadcastMessage("showMenu");
			}
		};

		Heyzap.HZIncentivizedAd.SetDisplayListener(listener);

		Heyzap.HZBannerAd.AdDisplayListener l = new Heyzap.HZBannerAd.AdDisplayListener(delegate(string adState, string adTag){
			if (adState == "loaded"){
				
			}
			if (adState == "error"){
				
			}
			if (adState == "click"){
				
			}
		});
		
		Heyzap.HZBannerAd.SetDisplayListener(l);

		// The reward callback uses this reference, so the scene needs an object named prizePopUp.
		prizePopUp = GameObject.Find ("prizePopUp");

	}
	void Update(){

	}

	/// <summary>
	/// The static and instance versions make the same Heyzap calls.
	/// </summary>
	public static void showInterstitialStatic(){
		Heyzap.HZInterstitialAd .Show ();
	}
	public void showInterstitial(){
		Heyzap.HZInterstitialAd .Show ();
	}
	public void showBanner(){
		Heyzap.HZBannerAd.ShowWithOptions(new Heyzap.HZBannerShowOptions{
			Position = Heyzap.HZBannerShowOptions.POSITION_TOP
		});	
	}
	public static void showBannerStatic(){
		Heyzap.HZBannerAd.ShowWithOptions(new Heyzap.HZBannerShowOptions{
			Position = Heyzap.HZBannerShowOptions.POSITION_TOP
		});	
	}
	public static void hideBannerStatic(){
		Heyzap.HZBannerAd.Hide();
	}
	public void hideBanner(){
		Heyzap.HZBannerAd.Hide();
	}
	/// <summary>
	/// A video must be fetched before IsAvailable reports true.
	/// </summary>
	public void getRewardBasedVideo(){
		Heyzap.HZIncentivizedAd.Fetch ();
	}
	/// <summary>
	/// Shows nothing when no video is ready.
	/// </summary>
	public static void showRewardBasedVideo(){
		if (Heyzap.HZIncentivizedAd.IsAvailable ()) {
			Heyzap.HZIncentivizedAd.Show (); 
		}
	}
	public static bool hasRewardBasedVideo(){
		return Heyzap.HZIncentivizedAd.IsAvailable ();
	}
	public void mediationTest(){

	}
	public void ThirdPartyDebugLogs(){

	}
	public void reStart(){

	}
	void OnDestroy(){
		
	}
}
