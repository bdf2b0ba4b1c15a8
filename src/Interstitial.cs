using UnityEngine;
using GoogleMobileAds.Api;

public class Interstitial : MonoBehaviour
{
	//Private variable used to store a reference to the interstitial
	private InterstitialAd interstitial;
	//Public variable set in Unity UI to store the interstitial ID that you'd like to use to show Admob
	public string interstitialID;

	/// <summary>
	/// Runs before any Start, so the interstitial exists by the time AdsController shows it.
	/// </summary>
	void Awake ()
	{
		RequestInterstitial();
	}

	//Creates a new interstitial and loads it; an interstitial is shown only once, so the one it
	//replaces is destroyed.
	public void RequestInterstitial()
	{
		if (interstitial != null)
		{
			interstitial.Destroy();
		}
		interstitial = new InterstitialAd(interstitialID);

		//Builds a default ad request.
		AdRequest request = new AdRequest.Builder().Build();

		interstitial.LoadAd(request);
	}

	//Public method to show the interstitial, if it has loaded.
	public void ShowAdmobInter()
	{
		if (interstitial.IsLoaded())
		{
			interstitial.Show();
		}
	}

	//Destroys the interstitial with this object.
	void OnDestroy()
	{
		interstitial.Destroy();
	}
}
