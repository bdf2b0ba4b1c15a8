using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobBanner : MonoBehaviour
{
	//Private variable used to store a reference to the banner
	private BannerView bannerView;
	//Public variable set in Unity UI to store the banner ID that you'd like to use to show Admob
	public string bannerViewID;
	static bool created = false;

	/// <summary>
	/// Runs before any Start, so the banner exists by the time Start or AdsController shows or
	/// hides it.
	/// </summary>
	void Awake ()
	{
		//This calls the method that sets up an Admob Ad to run.
		RequestBanner();
	}

	void OnEnable()
	{
	}

	//Destroys the banner with this object, so that loading the scene again leaves no old banner behind.
	void OnDestroy()
	{
		bannerView.Destroy();
	}

	void RequestBanner()
	{
		//Creates the banner at the top of the screen using the ad unit ID set in the Unity UI.
		bannerView = new BannerView(bannerViewID, AdSize.SmartBanner, AdPosition.Top);

		//Builds a default ad request.
		AdRequest request = new AdRequest.Builder().Build();

		//This is the method that actually loads the request into the game and forces Admob to serve the ad.
		bannerView.LoadAd(request);
	}

	//Here's a public method you can call to hide the Admob banner.
	public void HideAdmobBanner()
	{
		bannerView.Hide();
	}

	//And it's public counterpart to show the Admob banner.
	public void ShowAdmobBanner()
	{
		bannerView.Show();
	}

	void Start ()
	{
		Debug.Log ("Start");
		// Only scene index 0 keeps the banner visible; every other scene hides it.
		if (Application.loadedLevel == 0)
		{
			ShowAdmobBanner ();

		}
		else
		{
			HideAdmobBanner ();

		}

	}
	// Update is called once per frame
	void Update ()
	{

	}
}
