// Stands in for the mobile ad service publicidad asks for its banner and interstitial: no ad network, so no ad loads unless a test fills the requests (Ad.TestFill).
using System;

namespace Ads
{
	/// <summary>An ad asked for by its ad unit id; it tells its listeners what happens to it, as
	/// publicidad's handlers hear (loaded; an interstitial also opened, closing and closed).</summary>
	public abstract class Ad
	{
		/// <summary>Test entry: while true, every request is filled and the ad loads.</summary>
		public static bool TestFill;

		public event EventHandler<EventArgs> AdLoaded, AdOpened, AdClosing, AdClosed;

		protected bool loaded;

		/// <summary>The ad unit id names the ad's slot at the network; nothing reads it here.</summary>
		protected Ad(string adUnitId)
		{
		}

		/// <summary>Asks the network for an ad; with no network nothing loads.</summary>
		public void Load()
		{
			if (!TestFill)
				return;
			loaded = true;
			Raise(AdLoaded);
		}

		/// <summary>The player saw the ad and closed it.</summary>
		protected void Played()
		{
			Raise(AdOpened);
			Raise(AdClosing);
			Raise(AdClosed);
		}

		void Raise(EventHandler<EventArgs> e)
		{
			if (e != null)
				e(this, EventArgs.Empty);
		}
	}

	/// <summary>A banner: shown over the game while Show holds and an ad has loaded.</summary>
	public class Banner : Ad
	{
		public Banner(string adUnitId) : base(adUnitId) { }

		public bool Visible { get; private set; }

		public void Show()
		{
			Visible = loaded;
		}

		public void Hide()
		{
			Visible = false;
		}
	}

	/// <summary>A full-screen ad: Show plays the loaded ad once (opened, then closed by the player).</summary>
	public class Interstitial : Ad
	{
		public Interstitial(string adUnitId) : base(adUnitId) { }

		public void Show()
		{
			if (!loaded)
				return;
			loaded = false;
			Played();
		}
	}
}
