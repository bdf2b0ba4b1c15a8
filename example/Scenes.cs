/*
 * Load empties the scene through PlayerLoop.Unload, which gives woken scripts OnDestroy. It then
 * records the scene index, clears any pending load and gives every scene the three ad objects.
 * LevelSelect gets the menu objects built by LoadMenu, and every other scene except MainMenu gets
 * a hidden coin prefab and a spawner. The GameObject constructor adds each object to
 * PlayerLoop.objects, so no list is kept here. Awake and Start wait for the next
 * PlayerLoop.RunFrame, which lets fields set here after AddComponent be seen by them.
 */
using UnityEngine;
using UnityEngine.UI;

// Builds a scene's objects as the engine loads that scene. The names stand in build order, so a
// scene's index is its Application.loadedLevel.
public static class Scenes
{
	/// <summary>
	/// For example "Castle" gives loadedLevel 3, and a name not listed gives -1 from Array.IndexOf.
	/// </summary>
	static readonly string[] names = { "MainMenu", "LevelSelect", "BaseCamp 1", "Castle" };

	public static void Load (string name)
	{
		// Must come first: Unload clears the object list, so anything created before it would be
		// dropped.
		PlayerLoop.Unload ();
		Application.loadedLevel = System.Array.IndexOf (names, name);
		// Keeps Application.isLoadingLevel false in the new scene until one of its scripts asks
		// for another load.
		Application.levelToLoad = null;
		new GameObject ("AdsController").AddComponent<AdsController> ();
		// The IDs are set right after AddComponent; Interstitial reads interstitialID in Awake,
		// which runs only on the next frame.
		new GameObject ("AdmobBanner").AddComponent<AdmobBanner> ().bannerViewID = "YOUR_ADMOB_BANNER_ID";
		new GameObject ("Interstitial").AddComponent<Interstitial> ().interstitialID = "YOUR_ADMOB_INTERSTITIAL_ID";
		if (name == "LevelSelect")
		{
			LoadMenu ();
		}
		else if (name != "MainMenu")
		{
			GameObject coin = new GameObject ("Coin");
			// The clone must keep this rotation; CoinSpawnsAtSpawnerWithPrefabRotation checks it.
			coin.transform.rotation = new Quaternion (0, 0.7071f, 0, 0.7071f);
			// A prefab is an asset, not a part of the scene: it neither runs nor is found.
			coin.SetActive (false);
			GameObject spawner = new GameObject ("CoinSpawner");
			// The spawned coin is expected at this position.
			spawner.transform.position = new Vector3 (4, 1, 12);
			spawner.AddComponent<CoinCreator> ().Coin = coin;
		}
	}

	static void LoadMenu ()
	{
		SceneManager menu = new GameObject ("SceneManager").AddComponent<SceneManager> ();
		// Four slots, one per location number 0 to 3, which Next and Prev step through.
		menu.SceneArray = new GameObject[4];
		menu.SceneLockArray = new GameObject[4];
		menu.SceneUnLockArray = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			menu.SceneArray [i] = new GameObject ("Scene" + i);
			menu.SceneLockArray [i] = new GameObject ("SceneLock" + i);
			menu.SceneUnLockArray [i] = new GameObject ("SceneUnLock" + i);
		}
		menu.NextButton = new GameObject ("NextButton");
		menu.PreviousButton = new GameObject ("PreviousButton");
		menu.LevelsBtn = new GameObject ("LevelsBtn");
		menu.EndlessBtn = new GameObject ("EndlessBtn");
		menu.ClearAreaBtn = new GameObject ("ClearAreaBtn");
		menu.ObjectivePanel = new GameObject ("ObjectivePanel");
		menu.LevelSlider1 = new GameObject ("LevelSlider1");
		menu.PlayButton = new GameObject ("PlayButton");
		menu.PlayButton.AddComponent<Button> ();
		menu.LoadingPanel = new GameObject ("LoadingPanel");
		// Hidden until Play is clicked; Program prints the bar only while it is active.
		menu.LoadingPanel.SetActive (false);
		menu.ObjectiveLevelText = new GameObject ("ObjectiveLevelText");
		menu.Level_Slider1 = new GameObject ("Level_Slider1").AddComponent<Slider> ();
		menu.Level_Slider1.maxValue = 14;
		menu.Level_Slider_LevelsBtn = new GameObject ("Level_Slider_LevelsBtn").AddComponent<Slider> ();
		menu.Level_Slider_LevelsBtn.maxValue = 14;
		// Above 3, so that the bar can stall for a second at 1, 2 or 3.
		menu.LoadingSlider = new GameObject ("LoadingSlider").AddComponent<Slider> ();
		menu.LoadingSlider.maxValue = 4;
		menu.ObjectiveText = new GameObject ("ObjectiveText").AddComponent<Text> ();
		menu.ModeNameText = new GameObject ("ModeNameText").AddComponent<Text> ();
		menu.LevelNumberText = new GameObject ("LevelNumberText").AddComponent<Text> ();
		menu.SceneNameText = new GameObject ("SceneNameText").AddComponent<Text> ();
		// Clip lengths are in seconds; the AudioSource's Play writes the object's name and the
		// clip's name to the console.
		menu.BtnClickSound = Sound ("BtnClickSound", "Click", 0.2f);
		menu.BgSound = Sound ("BgSound", "MenuMusic", 95);
		menu.StngObjective = "";
	}

	/// <summary>
	/// Builds an object holding an AudioSource with a new, named clip of the given length.
	/// </summary>
	static AudioSource Sound (string name, string clip, float length)
	{
		AudioSource source = new GameObject (name).AddComponent<AudioSource> ();
		source.clip = new AudioClip ();
		source.clip.name = clip;
		source.clip.length = length;
		return source;
	}
}
