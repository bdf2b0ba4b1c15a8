/*
 * Drives a scene-and-mode selection menu. One scene panel from SceneArray is shown at a time,
 * chosen by CurrentScene, which is persisted under the PlayerPrefs key SceneNumber. Start and the
 * Next/Prev branches of Btn_ClickEvents apply the same show/lock routine. SceneName and the
 * objective-text methods then refresh the labels, and the Mode1/2/3 buttons store the chosen mode
 * under SMode_<scene> before the text is rebuilt from it. Update copies the saved level count
 * Levels<scene> into two sliders and the level label every frame. Play starts a chain of
 * loading-bar coroutines that requests a game level once the bar fills, then clears Loading.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
public class SceneManager : MonoBehaviour
{
	/// <summary>
	/// Parallel arrays indexed by CurrentScene: SceneArray holds the scene panels, SceneLockArray
	/// the locked overlay and SceneUnLockArray the unlocked overlay. Start, Next and Prev index all
	/// three with CurrentScene directly, while Next bounds the index only by SceneArray.Length, so
	/// the other two must be at least as long.
	/// </summary>
	public GameObject[] SceneArray;
	public GameObject[] SceneLockArray;
	public GameObject[] SceneUnLockArray;
	public GameObject NextButton;
	public GameObject PreviousButton;
	public GameObject LevelsBtn;
	public GameObject ClearAreaBtn;
	public GameObject EndlessBtn;
	public GameObject ObjectivePanel;
	public GameObject LevelSlider1;
	public GameObject PlayButton;
	public GameObject LoadingPanel;
	public GameObject ObjectiveLevelText;
	public AudioSource BtnClickSound;
	public AudioSource BgSound;
	public Slider Level_Slider1;
	public Slider Level_Slider_LevelsBtn;
	public Slider LoadingSlider;
	public Text ObjectiveText;
	public Text ModeNameText;
	public Text LevelNumberText;
	public Text SceneNameText;
	public string StngObjective;
	/// <summary>
	/// Index of the scene shown. It is read from SceneNumber in Start and by each mode button, and
	/// written back by Next/Prev; a missing key reads as 0.
	/// </summary>
	public int CurrentScene;
	/// <summary>
	/// Overwritten from Levels&lt;scene&gt; every frame, but only for scenes 0 and 1; for other
	/// scenes it keeps its last value.
	/// </summary>
	public int CurrentLevel;
	public int lockNum;
	/// <summary>
	/// Gate for the loading sequence. Start sets it true, LoadingFun and the coroutine check it,
	/// and it is cleared as soon as the level load is requested.
	/// </summary>
	public bool Loading;
	void Start()
	{
		// Waits in the background until an ad is ready; the rest of Start runs at once.
		StartCoroutine (ShowAdWhenReady());

		Time.timeScale = 1;
		// PlayerPrefs.GetInt returns 0 for an absent key, so music stays off until the key has
		// been stored as 1.
		if(PlayerPrefs.GetInt("music") == 1)
		{
			BgSound.Play();
		}
		Loading = true;
		// Scenes 0 and 1 are marked unlocked on every launch; any other scene counts as unlocked
		// only if SceneLock_<n> holds 1.
		PlayerPrefs.SetInt ("SceneLock_0", 1);
		PlayerPrefs.SetInt ("SceneLock_1", 1);

		CurrentScene = PlayerPrefs.GetInt ("SceneNumber");
		// Indexes directly with the saved value, so SceneNumber must be a valid index into
		// SceneArray.
		SceneArray [CurrentScene].SetActive (true);
		ModeNameText.text = "Mission Mode";
		LevelNumberText.text = CurrentLevel.ToString ();
		ObjectivesTextMode1 ();
		ObjectiveLevelText.SetActive (true);

		// SceneName disables PlayButton, so a mode must be picked before Play becomes usable.
		SceneName ();
		// Activates only the current panel. For an unlocked scene it shows the objective panel,
		// the unlocked overlay and, through ModesBtn, the mode buttons; for a locked scene it
		// hides those and shows the lock overlay.
		for (int i = 0; i <= SceneArray.Length - 1; i++) {
			if (i == CurrentScene) {
				
				SceneArray [i].SetActive (true);
				if (PlayerPrefs.GetInt ("SceneLock_" + CurrentScene) == 1) {
					ObjectivePanel.SetActive (true);
					SceneLockArray [CurrentScene].SetActive (false);
					ModesBtn ();
					SceneUnLockArray [CurrentScene].SetActive (true);

				
				} else {
					ObjectivePanel.SetActive (false);
					LevelsBtn.SetActive (false);
					ClearAreaBtn.SetActive (false);
					EndlessBtn.SetActive (false);
					SceneLockArray [CurrentScene].SetActive (true);
					SceneUnLockArray [CurrentScene].SetActive (false);
				}
			}else{
				SceneArray [i].SetActive(false);
			}
		}
	}
	void Update()
	{
		if (CurrentScene == 0) {
			// The int level count is assigned straight into the float slider values. For scenes 2
			// and 3 neither the sliders nor CurrentLevel are refreshed.
			Level_Slider1.value = PlayerPrefs.GetInt ("Levels" + CurrentScene);
			Level_Slider_LevelsBtn.value = PlayerPrefs.GetInt ("Levels" + CurrentScene);

			CurrentLevel = PlayerPrefs.GetInt ("Levels" + CurrentScene);

		} else if (CurrentScene == 1) {
			Level_Slider1.value = PlayerPrefs.GetInt ("Levels" + CurrentScene);
			Level_Slider_LevelsBtn.value = PlayerPrefs.GetInt ("Levels" + CurrentScene);
			CurrentLevel = PlayerPrefs.GetInt ("Levels" + CurrentScene);
		}
		// Runs every frame for every scene, replacing the label that Start set.
		LevelNumberText.text = CurrentLevel.ToString ();

	}
	IEnumerator ShowAdWhenReady()
	{
		// Advertisement.IsReady is checked once per frame; yield return null resumes the loop on
		// the next frame.
		while (!Advertisement.IsReady())
		{
			yield return null;
		}

		Advertisement.Show();
	}
	/// <summary>
	/// Single handler for the menu buttons, dispatched on the string each button passes. After any
	/// branch, including an unmatched name, the Next/Prev buttons are shown or hidden from the
	/// current index.
	/// </summary>
	public void Btn_ClickEvents(string name)
	{
		if (name == "Mode1") 
		{

			if(PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}
			// CurrentScene is reloaded from PlayerPrefs, so the mode is stored under the same
			// index that Next/Prev last saved.
			CurrentScene = PlayerPrefs.GetInt ("SceneNumber");
				PlayerPrefs.SetInt("SMode_"+CurrentScene,1);
			LevelsBtn.SetActive(true);
			ClearAreaBtn.SetActive (false);
			EndlessBtn.SetActive (false);
			LevelSlider1.SetActive(false);
			ObjectiveLevelText.SetActive (true);
			ModeNameText.text = "Mission Mode";
			PlayButton.GetComponent<Button>().interactable = true;
			ObjectiveText.enabled = true;
			// The mission-mode text depends on Levels<scene> rather than on SMode, so it is built
			// from the level count.
			ObjectivesTextMode1 ();
		
		}else if (name == "Mode2") 
		{
			if(PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}

			CurrentScene = PlayerPrefs.GetInt ("SceneNumber");
					
						// Stored before ObjectivesTextOtherModes runs, because that method reads
						// SMode_<scene> to choose its text; reversing the order would show the
						// previous mode's objective.
						PlayerPrefs.SetInt ("SMode_" + CurrentScene, 2);
			LevelsBtn.SetActive(false);
			LevelSlider1.SetActive(true);
			ClearAreaBtn.SetActive (false);
			EndlessBtn.SetActive (true);
			ObjectiveLevelText.SetActive (false);
			ModeNameText.text = "EndLess Mode";
			PlayButton.GetComponent<Button>().interactable = true;
			ObjectiveText.enabled = true;
			ObjectivesTextOtherModes ();

		
		}else if (name == "Mode3") 
		{
			if(PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}

			CurrentScene = PlayerPrefs.GetInt ("SceneNumber");
				PlayerPrefs.SetInt ("SMode_" + CurrentScene, 3);
			LevelsBtn.SetActive(false);
			ClearAreaBtn.SetActive (true);
			LevelSlider1.SetActive (true);
			EndlessBtn.SetActive (false);
			ObjectiveLevelText.SetActive (false);
			ModeNameText.text = "   Clear Area";
			PlayButton.GetComponent<Button>().interactable = true;
			ObjectiveText.enabled = true;
			ObjectivesTextOtherModes ();

		
		}else if (name == "Play") 
		{

			if(PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}
			// The interstitial is requested first, and LoadingFun then does nothing if Loading is
			// already false.
			AdsController.instance.showAdmobInter ();
			LoadingFun();

			

		}else if (name == "Back") 
		{
			if(PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}
			// Leaves for the MainMenu scene without changing the saved scene index.
			Application.LoadLevel("MainMenu");
		
		}else if (name == "Next") 
		{
			// At the last index nothing moves, but the sound and label refresh below still run.
			if (CurrentScene < SceneArray.Length - 1) {
				CurrentScene++;
				// Persisted at once so that Start and the mode buttons later read the same index.
				PlayerPrefs.SetInt ("SceneNumber", CurrentScene);
				for (int i = 0; i <= SceneArray.Length - 1; i++) {
					if (i == CurrentScene) {
						SceneArray [i].SetActive (true);
						if (PlayerPrefs.GetInt ("SceneLock_" + CurrentScene) == 1) {
							ObjectivePanel.SetActive (true);
							SceneLockArray [CurrentScene].SetActive (false);
							ModesBtn ();
							SceneUnLockArray [CurrentScene].SetActive (true);
						} else {
							ObjectivePanel.SetActive (false);
							SceneLockArray [CurrentScene].SetActive (true);
							LevelsBtn.SetActive (false);
							ClearAreaBtn.SetActive (false);
							EndlessBtn.SetActive (false);
							SceneUnLockArray [CurrentScene].SetActive (false);
						}
					} else {
						SceneArray [i].SetActive (false);
					}
				}
			}
			// In this branch the click sound plays after the move; Prev plays it before.
			if(PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}
			// The labels reset to Mission Mode even though SMode_<scene> keeps whatever mode was
			// stored for this scene, and SceneName disables PlayButton again.
			SceneName();
			ObjectivesTextMode1 ();
			ObjectiveLevelText.SetActive (true);
			ModeNameText.text = "Mission Mode";
			
		}else if (name == "Prev") 
		{
			if(PlayerPrefs.GetInt("sound") == 1)
			{
				BtnClickSound.Play();
			}

			// Same show/lock routine as Next, guarded so the index never drops below 0.
			if (CurrentScene > 0) {
				CurrentScene--;

				PlayerPrefs.SetInt ("SceneNumber", CurrentScene);

				for (int i = 0; i <= SceneArray.Length - 1; i++) {
					if (i == CurrentScene) {
						SceneArray [i].SetActive (true);
						if (PlayerPrefs.GetInt ("SceneLock_" + CurrentScene) == 1) {
							ObjectivePanel.SetActive (true);
							SceneLockArray [CurrentScene].SetActive (false);
							ModesBtn ();
							SceneUnLockArray [CurrentScene].SetActive (true);
						} else {
							ObjectivePanel.SetActive (false);
							SceneLockArray [CurrentScene].SetActive (true);
							LevelsBtn.SetActive (false);
							ClearAreaBtn.SetActive (false);
							EndlessBtn.SetActive (false);
							SceneUnLockArray [CurrentScene].SetActive (false);
						}
					} else {
						SceneArray [i].SetActive (false);
					}
				}
			}

			SceneName();
			ObjectivesTextMode1 ();
			ObjectiveLevelText.SetActive (true);
			ModeNameText.text = "Mission Mode";
		}
		// Re-evaluated after every branch, so it overrides any NextButton change from ModesBtn and
		// any PreviousButton change from SceneName. Example: with four panels, index 3 hides Next
		// and index 0 hides Prev.
		if (CurrentScene == SceneArray.Length - 1) {
			NextButton.SetActive (false);
		} else {
			NextButton.SetActive (true);
		}
		if (CurrentScene == 0) {
			PreviousButton.SetActive (false);
		} else {
			PreviousButton.SetActive (true);
		}
	}
	/// <summary>
	/// Called only for unlocked scenes. For indexes 0 to 3 it shows LevelsBtn and hides the slider,
	/// the Clear Area button and the Endless button, and index 3 also hides NextButton. Any higher
	/// index changes nothing.
	/// </summary>
	void ModesBtn()
	{
		if (CurrentScene == 0) {
			LevelSlider1.SetActive(false);
			LevelsBtn.SetActive(true);
			ClearAreaBtn.SetActive (false);
			EndlessBtn.SetActive (false);
		} else if (CurrentScene == 1) {
			LevelsBtn.SetActive(true);
			LevelSlider1.SetActive(false);
			ClearAreaBtn.SetActive (false);
			EndlessBtn.SetActive (false);
		}else if (CurrentScene == 2) {
			LevelsBtn.SetActive(true);
			LevelSlider1.SetActive(false);
			ClearAreaBtn.SetActive (false);
			EndlessBtn.SetActive (false);
		}else if (CurrentScene == 3) {
			LevelsBtn.SetActive(true);
			LevelSlider1.SetActive(false);
			ClearAreaBtn.SetActive (false);
			EndlessBtn.SetActive (false);
			NextButton.SetActive (false);
		}
	}
	/// <summary>
	/// Sets the display name for indexes 0 to 3 and disables PlayButton for each; index 0 also
	/// hides PreviousButton. Other indexes leave the text and button unchanged.
	/// </summary>
	void SceneName()
	{
		if (CurrentScene == 0) {
			SceneNameText.text = "Snow Death";
			PreviousButton.SetActive (false);
			PlayButton.GetComponent<Button>().interactable = false;
		} else if (CurrentScene == 1) {
			SceneNameText.text = " Dungeons";
			PlayButton.GetComponent<Button>().interactable = false;
		} else if (CurrentScene == 2) {
			SceneNameText.text = " Industrial";
			PlayButton.GetComponent<Button>().interactable = false;
		} else if(CurrentScene == 3) {
			SceneNameText.text = "     Urban";
			PlayButton.GetComponent<Button>().interactable = false;
		}
	}

	/// <summary>
	/// Entry point from Play: it shows the loading panel and starts the progress chain only while
	/// Loading is true.
	/// </summary>
	public void LoadingFun(){
		if (Loading) {
			LoadingPanel.SetActive (true);
			LoadingDelayEM ();
		}
	}
	/// <summary>
	/// Starts a new EnumLoadingDelay instance; the coroutine calls back here to advance the bar,
	/// one step per instance.
	/// </summary>
	public void LoadingDelayEM(){
		StartCoroutine (EnumLoadingDelay ());
	}
	/// <summary>
	/// Each instance advances the bar once and hands off to a fresh instance until the slider
	/// reaches its maximum. The instance that finds it full requests the level.
	/// </summary>
	public IEnumerator EnumLoadingDelay(){
		if (Loading) {
			if (LoadingSlider.value < LoadingSlider.maxValue) {
				// The integer Random.Range excludes its upper bound, so rand is 1, 2 or 3, drawn
				// again on each step.
				int rand = UnityEngine.Random.Range (1, 4);
				yield return new WaitForSeconds (0.01f);
				// Each step adds the frame time, not the 0.01 s just waited, so fill speed follows
				// the frame rate; at about 0.016 s per frame, one unit of slider value takes
				// roughly 63 steps.
				LoadingSlider.value += Time.deltaTime;
				// Pauses 1 s when the value lands in a 0.05-wide window starting at this step's
				// rand. For example, rand 2 with value 2.03 pauses, but value 2.06 does not.
				if (LoadingSlider.value >= rand && LoadingSlider.value <= (rand + 0.05f)) {
					yield return new	WaitForSeconds (1f); 
				}
				// Chains the next step; this instance then falls through to the completion check
				// below.
				LoadingDelayEM ();
			}

			// Every instance reaches this check, but Loading is cleared right after the first
			// request, so later instances skip it; Application.isLoadingLevel also blocks a
			// request while a load is in progress.
			if (LoadingSlider.value >= LoadingSlider.maxValue && !Application.isLoadingLevel && Loading) {
				IsLevelLoad ();
				Loading = false;
			} 
		}
		}
	/// <summary>
	/// Maps index 0 to the scene BaseCamp 1 and index 1 to Castle, loaded by name; any other index
	/// requests no level, yet the caller still clears Loading.
	/// </summary>
	public void IsLevelLoad(){
		if (CurrentScene == 0) {
			Application.LoadLevel ("BaseCamp 1");
			} else if (CurrentScene == 1) {
			Application.LoadLevel ("Castle");
		}
	}
	/// <summary>
	/// Builds the objective for SMode 2 (Endless) and SMode 3 (Clear Area) from SMode_&lt;scene&gt;
	/// for indexes 0 to 3. Any other mode value or index leaves StngObjective unchanged, so the
	/// previous text is written back to ObjectiveText.
	/// </summary>
	public void ObjectivesTextOtherModes(){
		if (CurrentScene == 0) {
			if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 2) {
				
				StngObjective = "Kill maximum waves of Terrorists and Beat Your HighScore";
			} else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 3) {
				
				StngObjective = "Terrorists have forcefully occupied a City, Your Mission is to take city back from Terrorists, Now Go and Complete Your Mission";
			}
		} else if (CurrentScene == 1) {
			if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 2) {
				
				StngObjective = "Kill maximum waves of Terrorists and Beat Your HighScore";
		
			} else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 3) {
				
				StngObjective = "Terrorists have forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";
			}
		}else if (CurrentScene == 2) {
			if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 2) {
				
				StngObjective = "Kill maximum waves of Terrorists and Beat Your HighScore";

			} else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 3) {
				
				StngObjective = "Terrorists forcefully occupied a City, Your Mission is to take city back from Terrorisys, Now Go and Complete Your Mission";
			}
		}else if (CurrentScene == 3) {
			if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 2) {
				
				StngObjective = "Kill maximum waves of Terrorists and Beat Your HighScore";
			
			} else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 3) {
				
				StngObjective = "Terrorists forcefully occupied a City, Your Mission is to take city back from Terrorists, Now Go and Complete Your Mission";
			}
		}
	// Assigned for every index, even when no branch above matched.
	ObjectiveText.text = StngObjective.ToString ();
	}
	/// <summary>
	/// Builds the mission objective from the saved level count Levels&lt;scene&gt;. Counts 0 to 7
	/// share one text, 8 to 10 count down to the next scene unlock, and 11 to 14 each have their
	/// own message; a count above 14 keeps the previous StngObjective. Each scene block writes
	/// ObjectiveText itself, so an index above 3 changes no text.
	/// </summary>
	public void ObjectivesTextMode1()
	{
		if (CurrentScene == 0) {
			if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 0) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 1) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 2) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 3) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 4) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 5) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 6) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 7) {
			
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 8) {
				
				StngObjective = "Complete 3 more missions to unlock next Scene";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 9) {
			
				StngObjective = "Complete 2 more missions to unlock next Scene";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 10) {
				StngObjective = "You Are 1 step behind to unlock next Scene";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 11) {
				
				StngObjective = "Missions are getting Hard Now, Be carefull !!";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 12) {
				
				StngObjective = "You need to move & kill Terrorists Fast Now";
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 13) {
				
				StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 14) {
				
				StngObjective = "Final STage ...!!  ";
			
			}
			ObjectiveText.text = StngObjective.ToString ();
			}
		// These are separate if statements rather than else-if, but CurrentScene does not change
		// inside them, so at most one block runs.
		if (CurrentScene == 1) {
			if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 0) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 1) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 2) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 3) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 4) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 5) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 6) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 7) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 8) {
				
				StngObjective = "Complete 3 more missions to unlock next Scene";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 9) {
				
				StngObjective = "Complete 2 more missions to unlock next Scene";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 10) {
				StngObjective = "You Are 1 step behind to unlock next Scene";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 11) {
				
				StngObjective = "Missions are getting Hard Now, Be carefull !!";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 12) {
				
				StngObjective = "You need to move & kill enimies Fast Now";
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 13) {
				
				StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 14) {
				
				StngObjective = "Final STage ...!!  ";
			}else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 2) {
				
				// Reached only when Levels<scene> is outside 0 to 14; the stored mode then picks
				// an Endless or Clear Area text.
				StngObjective = "Kill maximum waves of Enimies and Beat Your HighScore";
			} else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 3) {
				
				StngObjective = "Terrorists forcefully occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";
			}
			ObjectiveText.text = StngObjective.ToString ();
		}
		if (CurrentScene == 2) {
			if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 0) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 1) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 2) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 3) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 4) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 5) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 6) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 7) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 8) {
				
				StngObjective = "Complete 3 more missions to unlock next Scene";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 9) {
				
				StngObjective = "Complete 2 more missions to unlock next Scene";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 10) {
				StngObjective = "You Are 1 step behind to unlock next Scene";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 11) {
				
				StngObjective = "Missions are getting Hard Now, Be carefull !!";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 12) {
				
				StngObjective = "You need to move & kill Terrorists Fast Now";
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 13) {
				
				StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 14) {
				
				StngObjective = "Final STage ...!!  ";
			}
			else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 2) {
				
				// As in scene 1, these mode fallbacks apply only to a level count outside 0 to 14;
				// scenes 0 and 3 have none.
				StngObjective = "Kill maximum waves of Terrorists and Beat Your HighScore";
			} else if (PlayerPrefs.GetInt ("SMode_" + CurrentScene) == 3) {
				
				StngObjective = "Terrorists have occupied a City, Your Mission is to take city back from Enimies, Now Go and Complete Your Mission";
			}
			ObjectiveText.text = StngObjective.ToString ();
		}
		if (CurrentScene == 3) {
			if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 0) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 1) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 2) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 3) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 4) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 5) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 6) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 7) {
				
				StngObjective = "Kill Terrorists in given Time To Complete Mission";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 8) {
				
				StngObjective = "Complete 3 more missions to unlock next Scene";
			} else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 9) {
				
				StngObjective = "Complete 2 more missions to unlock next Scene";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 10) {
				StngObjective = "You Are 1 step behind to unlock next Scene";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 11) {
				
				StngObjective = "Missions are getting Hard Now, Be carefull !!";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 12) {
				
				StngObjective = "You need to move & kill Terrorists Fast Now";
			}
			else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 13) {
				
				StngObjective = "Congratulations !! You cleared all missions brilliantly, Now you are 1 step behind to final stage, Good Luck !! ";
			}else if (PlayerPrefs.GetInt ("Levels" + CurrentScene) == 14) {
				
				StngObjective = "Final STage ...!!  ";
			}
			// Scene 3 has no SMode fallback, so a count outside 0 to 14 writes the previous
			// objective back unchanged.
			ObjectiveText.text = StngObjective.ToString ();
		}
	}
}
