// Stands in for the Heyzap ads SDK (namespace Heyzap): no ad network, so nothing is available unless a test offers a rewarded video.
namespace Heyzap
{
	/// <summary>SDK start-up.</summary>
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;

		/// <summary>True once the game has started the SDK.</summary>
		public static bool Started { get; private set; }

		public static void Start(string publisherId, int options)
		{
			Started = true;
		}
	}

	/// <summary>Rewarded video.</summary>
	public static class HZIncentivizedAd
	{
		public delegate void AdDisplayListener(string adState, string adTag);

		private static AdDisplayListener listener;
		private static bool available;
		private static bool watchToEnd;

		public static void SetDisplayListener(AdDisplayListener displayListener)
		{
			listener = displayListener;
		}

		/// <summary>With no ad network a fetch finds no video.</summary>
		public static void Fetch()
		{
		}

		public static bool IsAvailable()
		{
			return available;
		}

		/// <summary>Plays the ready video, if any: it is used up and the listener hears whether
		/// the player watched it to the end.</summary>
		public static void Show()
		{
			if (!available)
				return;
			available = false;
			if (listener != null)
				listener(watchToEnd ? "incentivized_result_complete" : "incentivized_result_incomplete", "");
		}

		/// <summary>Test entry: a rewarded video becomes available; when the game shows it, the
		/// player watches it to the end (true) or leaves it early (false).</summary>
		public static void TestOfferVideo(bool watchedToEnd)
		{
			available = true;
			watchToEnd = watchedToEnd;
		}
	}

	/// <summary>Banner.</summary>
	public static class HZBannerAd
	{
		public delegate void AdDisplayListener(string adState, string adTag);

		/// <summary>True while the game has asked for the banner and not hidden it; no ad is
		/// loaded, so nothing is drawn.</summary>
		public static bool Shown { get; private set; }

		/// <summary>No banner ever loads, so the listener is never called.</summary>
		public static void SetDisplayListener(AdDisplayListener displayListener)
		{
		}

		public static void ShowWithOptions(HZBannerShowOptions options)
		{
			Shown = true;
		}

		public static void Hide()
		{
			Shown = false;
		}
	}

	public class HZBannerShowOptions
	{
		public const string POSITION_TOP = "top";

		public string Position { get; set; }
	}

	/// <summary>Interstitial.</summary>
	public static class HZInterstitialAd
	{
		/// <summary>How many times the game asked for an interstitial; none is available, so none
		/// is shown.</summary>
		public static int Requests { get; private set; }

		public static void Show()
		{
			Requests++;
		}
	}
}
