// Stand-in for the AdMob service (GoogleMobileAds.Api), not the service: it shows no ad, it writes
// what it is asked to do. Every request loads at once.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize ();
	}

	public enum AdPosition
	{
		Top
	}

	public class BannerView
	{
		string adUnitId;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request)
		{
			Debug.Log ("AdMob: banner " + adUnitId + " loaded");
		}

		public void Show ()
		{
			Debug.Log ("AdMob: banner shown");
		}

		public void Hide ()
		{
			Debug.Log ("AdMob: banner hidden");
		}

		public void Destroy ()
		{
			Debug.Log ("AdMob: banner destroyed");
		}
	}

	public class InterstitialAd
	{
		string adUnitId;
		bool loaded;

		public InterstitialAd (string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request)
		{
			loaded = true;
			Debug.Log ("AdMob: interstitial " + adUnitId + " loaded");
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		// An interstitial is shown once; a new one must be requested.
		public void Show ()
		{
			loaded = false;
			Debug.Log ("AdMob: interstitial shown");
		}

		public void Destroy ()
		{
			Debug.Log ("AdMob: interstitial destroyed");
		}
	}
}
