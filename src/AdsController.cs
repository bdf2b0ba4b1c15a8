/*
 * Shows ads chosen by the loaded scene index: Start initializes Unity Ads, finds the scene objects
 * named "Interstitial" and "AdmobBanner", then shows the banner and a Unity ad in scene 0, an
 * interstitial in scene 1, or a Unity ad in scene 2. Other scripts reach it through the static
 * instance set in Awake.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;

public class AdsController : MonoBehaviour {
	private Interstitial inter;
	private AdmobBanner banner;
	//
	// SINGLETON
	//
	public static AdsController instance;
	
	public void Awake () {

		instance = this;
		
	}
	
	// Use this for initialization
	void Start () {
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
		inter = GameObject.Find ("Interstitial").GetComponent<Interstitial> ();
		banner = GameObject.Find ("AdmobBanner").GetComponent<AdmobBanner> ();

			switch (Application.loadedLevel) 
			{

				case 0:
					ShowAdmobBanner();
					StartCoroutine(ShowAdWhenReady());
					break;
				case 1:
					showAdmobInter();
					break;
				case 2:
					StartCoroutine(ShowAdWhenReady());
					break;
				case 3:
					break;
				case 4:
					break;
			}
	}


	
	// Update is called once per frame
	void Update ()
	{
		
	}
	IEnumerator ShowAdWhenReady ()
	{
		// Checks once per frame until Unity Ads has an ad ready, then shows one.
		while (!Advertisement.IsReady ())
			yield return null;

		Advertisement.Show ();
	}


	void ShowHeyZap()
	{

	}
	public void HideAdmobBanner()
	{

		if (banner != null)
		{
			banner.HideAdmobBanner ();
		}

	}

	public void showAdmobInter()
	{
		 // Shows the current interstitial, then requests the next one.
		 inter.ShowAdmobInter();
		inter.RequestInterstitial ();
	}

	//Another public send Ad method that you can use to call
	public void ShowAdmobBanner()
	{
		if (banner != null)
		{
			banner.ShowAdmobBanner ();
		}


	}
	public void ShowUnityAd()
	{

		// Unlike ShowAdWhenReady, this shows nothing if no ad is ready at call time.
		if (Advertisement.IsReady())
		{
			Advertisement.Show ();

		}
		Debug.Log ("ShowUnityAd");
	}
}
