/*
 * Reads button names from standard input and checks each against what the menu currently shows.
 * Valid names go to SceneManager.Btn_ClickEvents, and frames then run until the menu asks for a
 * level or ten seconds of frames have passed. Print reports the menu after each click. The first
 * requested level is loaded and run for a second, its active objects are listed, and the program
 * ends. Scenes.Load must come before GameObject.Find, because the SceneManager object exists only
 * once LevelSelect is built.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// Does the engine's part for the scripts: opens the level-select menu, passes one button click a
// line of standard input to it, runs frames, and loads the scene the menu asks for.
class Program
{
	/// <summary>
	/// One frame in seconds, so ten seconds of waiting is about 600 frames.
	/// </summary>
	const float frame = 1f / 60;
	static readonly string[] buttons = { "Mode1", "Mode2", "Mode3", "Play", "Back", "Next", "Prev" };

	static void Main ()
	{
		Scenes.Load ("LevelSelect");
		// Awake and Start run only inside a frame, and Print reads texts those scripts set.
		PlayerLoop.RunFrame (frame);
		SceneManager menu = GameObject.Find ("SceneManager").GetComponent<SceneManager> ();
		Print (menu);
		string name;
		while ((name = Console.ReadLine ()) != null)
		{
			Console.WriteLine ("> " + name);
			if (!Click (menu, name))
			{
				continue;
			}
			// Application.isLoadingLevel turns true as soon as LoadLevel is called, so the loop
			// stops on the frame that asks for a scene.
			for (float time = 0; time < 10 && !Application.isLoadingLevel; time += frame)
			{
				PlayerLoop.RunFrame (frame);
			}
			Print (menu);
			if (Application.isLoadingLevel)
			{
				// Read before Scenes.Load, which clears levelToLoad.
				string scene = Application.levelToLoad;
				Scenes.Load (scene);
				// Sixty frames is one second of game time, so scripts in the new scene get to run
				// first.
				for (int i = 0; i < 60; i++)
				{
					PlayerLoop.RunFrame (frame);
				}
				Console.WriteLine ("Scene \"" + scene + "\" holds:");
				// Scenes.Load unloaded the menu, so this holds only the new scene's objects;
				// inactive ones, such as a prefab, are skipped.
				foreach (GameObject obj in PlayerLoop.objects)
				{
					if (obj.activeSelf)
					{
						Console.WriteLine ("  " + obj.name + " at " + obj.transform.position);
					}
				}
				return;
			}
		}
	}

	// A hidden button, or a Play button that is not interactable, takes no click.
	static bool Click (SceneManager menu, string name)
	{
		// Only Next and Prev are checked for being hidden; for any other name button stays null
		// and that check is skipped.
		GameObject button = name == "Next" ? menu.NextButton : name == "Prev" ? menu.PreviousButton : null;
		if (Array.IndexOf (buttons, name) < 0)
		{
			Console.WriteLine ("There is no button " + name + ".");
		}
		else if (button != null && !button.activeSelf)
		{
			Console.WriteLine (name + " is hidden: no click.");
		}
		else if (name == "Play" && !menu.PlayButton.GetComponent<Button> ().interactable)
		{
			Console.WriteLine ("Play is disabled: choose a mode first.");
		}
		else
		{
			menu.Btn_ClickEvents (name);
			return true;
		}
		return false;
	}

	static void Print (SceneManager menu)
	{
		// The lock object for the current location is active exactly when that location is shown
		// as locked.
		string locked = menu.SceneLockArray [menu.CurrentScene].activeSelf ? " (locked)" : "";
		// Location and mode names can carry leading spaces, so they are trimmed for the printout.
		Console.WriteLine ("[" + menu.SceneNameText.text.Trim () + locked + "] " + menu.ModeNameText.text.Trim () + ", level " + menu.LevelNumberText.text);
		Console.WriteLine ("  Objective: " + menu.ObjectiveText.text);
		Console.WriteLine ("  Prev " + Shown (menu.PreviousButton) + ", Next " + Shown (menu.NextButton) + ", Play " + (menu.PlayButton.GetComponent<Button> ().interactable ? "enabled" : "disabled"));
		if (menu.LoadingPanel.activeSelf)
		{
			Console.WriteLine ("  Loading " + menu.LoadingSlider.value.ToString ("0.00") + " / " + menu.LoadingSlider.maxValue);
		}
	}

	static string Shown (GameObject button)
	{
		return button.activeSelf ? "shown" : "hidden";
	}
}
