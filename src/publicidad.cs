/*
 * Wraps an ad banner and an interstitial: Awake creates and loads the banner, while the
 * interstitial exists only after RequestInterstitial has run, so ShowInterstitial must come later.
 * ShowBanner and HideBanner also record visibility in the static bannerVisible for other scripts
 * to read. The event handlers only print a message.
 */
using UnityEngine;

/// <summary>
/// Ad hooks: asks the ad service for the banner and the interstitial; the handlers just log.
/// </summary>
public class publicidad : MonoBehaviour
{
    public static int contadorPartidas;
    /// <summary>
    /// Static, so it reflects the last Show or Hide call from any instance.
    /// </summary>
    public static bool bannerVisible=false;
	private Ads.Banner bannerView;
	private Ads.Interstitial interstitial;


    // Use this for initialization
    void Start ()
    {
    }

	// The banner is asked for before any Start, since juego, juego400mts and ConfigurarCarros show or
	// hide it from theirs.
	void Awake ()
	{
		RequestBanner();
	}

	// Banners

	public void RequestBanner()
	{
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		// Each call replaces bannerView with a new banner; HandleAdLoaded runs once it finishes
		// loading.
		bannerView = new Ads.Banner(adUnitId);
		bannerView.AdLoaded += HandleAdLoaded;
		bannerView.Load();
	}
	
	// Interstitial
	public void RequestInterstitial()
	{
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY";
		// Each call replaces interstitial with a fresh object, wires four of the handlers below
		// and starts loading it.
		interstitial = new Ads.Interstitial(adUnitId);
		interstitial.AdLoaded += HandleInterstitialLoaded;
		interstitial.AdOpened += HandleInterstitialOpened;
		interstitial.AdClosing += HandleInterstitialClosing;
		interstitial.AdClosed += HandleInterstitialClosed;
		interstitial.Load();
	}

	public void ShowInterstitial()
	{
		// Needs RequestInterstitial to have run on this instance, since interstitial is only
		// assigned there.
		interstitial.Show();
	}

	public void ShowBanner()
	{
		// bannerVisible is set right after the call, whether or not the banner has finished
		// loading.
		bannerView.Show();
		bannerVisible=true;
	}

	public void HideBanner()
	{
		bannerView.Hide();
		bannerVisible=false;
	}

	#region Banner callback handlers
	
	public void HandleAdLoaded(object sender, System.EventArgs args)
	{
		print("HandleAdLoaded event received.");
	}
	
	public void HandleAdOpened(object sender, System.EventArgs args)
	{
		print("HandleAdOpened event received");
	}
	
	void HandleAdClosing(object sender, System.EventArgs args)
	{
		print("HandleAdClosing event received");
	}
	
	public void HandleAdClosed(object sender, System.EventArgs args)
	{
		print("HandleAdClosed event received");
	}
	
	public void HandleAdLeftApplication(object sender, System.EventArgs args)
	{
		print("HandleAdLeftApplication event received");
	}
	
	#endregion

	#region Interstitial callback handlers
	
	public void HandleInterstitialLoaded(object sender, System.EventArgs args)
	{
		print("HandleInterstitialLoaded event received.");
	}
	
	public void HandleInterstitialOpened(object sender, System.EventArgs args)
	{
		print("HandleInterstitialOpened event received");
	}
	
	void HandleInterstitialClosing(object sender, System.EventArgs args)
	{
		print("HandleInterstitialClosing event received");
	}
	
	public void HandleInterstitialClosed(object sender, System.EventArgs args)
	{
		print("HandleInterstitialClosed event received");
	}
	
	public void HandleInterstitialLeftApplication(object sender, System.EventArgs args)
	{
		print("HandleInterstitialLeftApplication event received");
	}
	
	#endregion
}
