/*
 * The tests build scenes with Scenes.Load, advance them with PlayerLoop.RunFrame, click through
 * SceneManager.Btn_ClickEvents, and check objects, PlayerPrefs and console output. PlayerLoop,
 * Time and Application are static, so each test starts by loading a scene, which replaces the
 * previous objects and coroutines.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Each job through the scripts as the example's scenes join them, on the stand-in's player loop.
// Every test starts from empty prefs, with what the stand-ins write kept in log.
public class GameTests
{
	/// <summary>
	/// Receives every Console line, including Debug.Log from the ad objects and from
	/// AudioSource.Play.
	/// </summary>
	StringWriter log = new StringWriter ();

	public GameTests ()
	{
		// PlayerPrefs keeps values in this file in the working folder; with it gone every GetInt
		// reads 0.
		File.Delete ("PlayerPrefs.txt");
		Console.SetOut (log);
	}

	/// <summary>
	/// Advances in 1/60 second frames until the given unscaled time is reached: Run(1.9f) is about
	/// 114 frames.
	/// </summary>
	static void Run (float seconds)
	{
		for (float time = 0; time < seconds; time += 1f / 60)
		{
			PlayerLoop.RunFrame (1f / 60);
		}
	}

	/// <summary>
	/// One frame lets the menu's Awake and Start fill its texts before the caller reads them.
	/// </summary>
	static SceneManager OpenMenu ()
	{
		Scenes.Load ("LevelSelect");
		PlayerLoop.RunFrame (1f / 60);
		return GameObject.Find ("SceneManager").GetComponent<SceneManager> ();
	}

	[Fact]
	public void CoinSpawnsAtSpawnerWithPrefabRotation ()
	{
		// One frame is enough for the spawner to instantiate exactly one "Coin(Clone)".
		Scenes.Load ("BaseCamp 1");
		PlayerLoop.RunFrame (1f / 60);
		GameObject coin = GameObject.Find ("Coin(Clone)");
		Assert.Single (PlayerLoop.objects, obj => obj.name == "Coin(Clone)");
		Assert.Equal (GameObject.Find ("CoinSpawner").transform.position, coin.transform.position);
		Assert.Equal (new Quaternion (0, 0.7071f, 0, 0.7071f), coin.transform.rotation);
	}

	[Fact]
	public void TempAudioIsSwitchedOffAfterItsClipWithSoundOnAndAtOnceWithout ()
	{
		Scenes.Load ("MainMenu");
		TempAudioTimer timer = new GameObject ("TempAudio").AddComponent<TempAudioTimer> ();
		timer.aSource = timer.gameObject.AddComponent<AudioSource> ();
		timer.aSource.clip = new AudioClip ();
		timer.aSource.clip.length = 2;
		// Wakes the timer before its coroutine is started.
		PlayerLoop.RunFrame (1f / 60);
		// With "sound" unset, the object is already inactive when StartCoroutine returns, because
		// a coroutine runs at once up to its first yield.
		timer.StartCoroutine (timer.DeactivateTimer ());
		Assert.False (timer.gameObject.activeSelf);

		timer.gameObject.SetActive (true);
		// With sound on and a 2 second clip, the object is still active at 1.9 seconds and
		// inactive by 2.1.
		PlayerPrefs.SetInt ("sound", 1);
		timer.StartCoroutine (timer.DeactivateTimer ());
		Run (1.9f);
		Assert.True (timer.gameObject.activeSelf);
		Run (0.2f);
		Assert.False (timer.gameObject.activeSelf);
	}

	[Fact]
	public void MenuOpensOnSavedLocationWithLocksAndMusic ()
	{
		// With empty prefs the menu unlocks locations 0 and 1, opens on location 0 in Mission
		// Mode, and leaves music off because "music" reads 0.
		SceneManager menu = OpenMenu ();
		Assert.Equal (1, PlayerPrefs.GetInt ("SceneLock_0"));
		Assert.Equal (1, PlayerPrefs.GetInt ("SceneLock_1"));
		Assert.Equal ("Snow Death", menu.SceneNameText.text);
		Assert.Equal ("Mission Mode", menu.ModeNameText.text);
		Assert.True (menu.LevelsBtn.activeSelf);
		Assert.False (menu.BgSound.isPlaying);
		Assert.Contains ("Unity Ads: video ad shown", log.ToString ());

		// A saved SceneNumber of 2 reopens on that location, shown locked, with the mode buttons
		// and objective panel hidden and the music playing.
		PlayerPrefs.SetInt ("SceneNumber", 2);
		PlayerPrefs.SetInt ("music", 1);
		menu = OpenMenu ();
		Assert.Equal (" Industrial", menu.SceneNameText.text);
		Assert.True (menu.SceneArray [2].activeSelf);
		Assert.False (menu.SceneArray [0].activeSelf);
		Assert.True (menu.SceneLockArray [2].activeSelf);
		Assert.False (menu.SceneUnLockArray [2].activeSelf);
		Assert.False (menu.LevelsBtn.activeSelf || menu.EndlessBtn.activeSelf || menu.ClearAreaBtn.activeSelf);
		Assert.False (menu.ObjectivePanel.activeSelf);
		Assert.True (menu.BgSound.isPlaying);
	}

	[Fact]
	public void NextAndPrevBrowseTheLocations ()
	{
		SceneManager menu = OpenMenu ();
		Assert.False (menu.PreviousButton.activeSelf);
		// Mode1 is chosen on location 0, yet Play is disabled after Next, so a mode choice does
		// not carry over to another location.
		menu.Btn_ClickEvents ("Mode1");
		menu.Btn_ClickEvents ("Next");
		Assert.Equal (1, PlayerPrefs.GetInt ("SceneNumber"));
		Assert.Equal (" Dungeons", menu.SceneNameText.text);
		Assert.True (menu.PreviousButton.activeSelf);
		Assert.False (menu.PlayButton.GetComponent<Button> ().interactable);

		menu.Btn_ClickEvents ("Next");
		menu.Btn_ClickEvents ("Next");
		Assert.Equal ("     Urban", menu.SceneNameText.text);
		Assert.True (menu.SceneLockArray [3].activeSelf);
		Assert.False (menu.SceneArray [2].activeSelf);
		// Location 3 is the last, so Next is hidden there.
		Assert.False (menu.NextButton.activeSelf);

		menu.Btn_ClickEvents ("Prev");
		Assert.Equal (2, PlayerPrefs.GetInt ("SceneNumber"));
		Assert.Equal (" Industrial", menu.SceneNameText.text);
		Assert.True (menu.NextButton.activeSelf);
	}

	[Fact]
	public void ModeChoiceSavesModeAndEnablesPlay ()
	{
		SceneManager menu = OpenMenu ();
		// After one Next, the mode is saved under SMode_1, the key for location 1.
		menu.Btn_ClickEvents ("Next");
		menu.Btn_ClickEvents ("Mode2");
		Assert.Equal (2, PlayerPrefs.GetInt ("SMode_1"));
		Assert.True (menu.EndlessBtn.activeSelf && menu.LevelSlider1.activeSelf);
		Assert.False (menu.LevelsBtn.activeSelf || menu.ObjectiveLevelText.activeSelf);
		Assert.Equal ("EndLess Mode", menu.ModeNameText.text);
		Assert.Equal ("Kill maximum waves of Terrorists and Beat Your HighScore", menu.ObjectiveText.text);
		Assert.True (menu.PlayButton.GetComponent<Button> ().interactable);

		menu.Btn_ClickEvents ("Mode3");
		Assert.Equal (3, PlayerPrefs.GetInt ("SMode_1"));
		Assert.True (menu.ClearAreaBtn.activeSelf);
		Assert.False (menu.EndlessBtn.activeSelf);
		Assert.Equal ("Clear Area", menu.ModeNameText.text.Trim ());
		Assert.StartsWith ("Terrorists have forcefully occupied a City", menu.ObjectiveText.text);

		menu.Btn_ClickEvents ("Mode1");
		Assert.Equal (1, PlayerPrefs.GetInt ("SMode_1"));
		Assert.True (menu.LevelsBtn.activeSelf && menu.ObjectiveLevelText.activeSelf);
		Assert.False (menu.ClearAreaBtn.activeSelf || menu.LevelSlider1.activeSelf);
		Assert.Equal ("Mission Mode", menu.ModeNameText.text);
	}

	[Fact]
	public void SavedLevelShowsInSlidersNumberAndObjective ()
	{
		// Nine saved levels set both sliders and the level text to 9; the extra frame after Next
		// is what updates them.
		PlayerPrefs.SetInt ("Levels1", 9);
		SceneManager menu = OpenMenu ();
		menu.Btn_ClickEvents ("Next");
		PlayerLoop.RunFrame (1f / 60);
		Assert.Equal (9, menu.Level_Slider1.value);
		Assert.Equal (9, menu.Level_Slider_LevelsBtn.value);
		Assert.Equal ("9", menu.LevelNumberText.text);
		Assert.Equal ("Complete 2 more missions to unlock next Scene", menu.ObjectiveText.text);
	}

	[Fact]
	public void PlayShowsInterstitialFillsBarAndLoadsLocationScene ()
	{
		SceneManager menu = OpenMenu ();
		menu.Btn_ClickEvents ("Mode1");
		log.GetStringBuilder ().Clear ();
		// Play shows the interstitial and opens the loading panel at once, but requests no level
		// within the first second.
		menu.Btn_ClickEvents ("Play");
		Assert.Contains ("AdMob: interstitial shown", log.ToString ());
		Assert.True (menu.LoadingPanel.activeSelf);
		Run (1);
		Assert.InRange (menu.LoadingSlider.value, 0.5f, 1.1f);
		Assert.Null (Application.levelToLoad);
		// Four seconds of filling, and a second for each stall, of which there can be nine.
		Run (13);
		Assert.Equal ("BaseCamp 1", Application.levelToLoad);
		Assert.False (menu.Loading);

		// Location 0 loads "BaseCamp 1" and location 1 loads "Castle", the Scenes names at index
		// location + 2.
		menu = OpenMenu ();
		menu.Btn_ClickEvents ("Next");
		menu.Btn_ClickEvents ("Mode1");
		menu.Btn_ClickEvents ("Play");
		Run (14);
		Assert.Equal ("Castle", Application.levelToLoad);
	}

	[Fact]
	public void BackLoadsMainMenuWithClickSound ()
	{
		// The click sound plays only when "sound" is 1.
		PlayerPrefs.SetInt ("sound", 1);
		SceneManager menu = OpenMenu ();
		menu.Btn_ClickEvents ("Back");
		Assert.Equal ("MainMenu", Application.levelToLoad);
		Assert.True (menu.BtnClickSound.isPlaying);
	}

	[Fact]
	public void AdsFollowTheSceneIndex ()
	{
		// MainMenu, index 0: a banner shown twice (Split returns 3 pieces for 2 matches), never
		// hidden, and a video ad.
		Scenes.Load ("MainMenu");
		PlayerLoop.RunFrame (1f / 60);
		// Shown by AdmobBanner and by AdsController.
		Assert.Equal (3, log.ToString ().Split ("AdMob: banner shown").Length);
		Assert.DoesNotContain ("AdMob: banner hidden", log.ToString ());
		Assert.Contains ("Unity Ads: video ad shown", log.ToString ());

		log.GetStringBuilder ().Clear ();
		// LevelSelect, index 1: the banner is hidden and an interstitial is shown, and Unload
		// destroys MainMenu's ad objects along the way.
		Scenes.Load ("LevelSelect");
		PlayerLoop.RunFrame (1f / 60);
		Assert.Contains ("AdMob: banner hidden", log.ToString ());
		Assert.Contains ("AdMob: interstitial shown", log.ToString ());
		// MainMenu's banner and interstitial go with it, and the interstitial shown here once replaced.
		Assert.Contains ("AdMob: banner destroyed", log.ToString ());
		Assert.Equal (3, log.ToString ().Split ("AdMob: interstitial destroyed").Length);

		log.GetStringBuilder ().Clear ();
		// At BaseCamp 1, index 2, a video ad is shown and no interstitial.
		Scenes.Load ("BaseCamp 1");
		PlayerLoop.RunFrame (1f / 60);
		Assert.Contains ("Unity Ads: video ad shown", log.ToString ());
		Assert.DoesNotContain ("AdMob: interstitial shown", log.ToString ());
	}
}
