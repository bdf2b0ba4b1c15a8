// Stand-in for the Unity engine, not the engine: its static services that the scripts in src/
// call, with only those members.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	// Kept in a plain text file in the working folder, one key=value a line, so that values last
	// across starts and can be set by hand. An unset key reads 0.
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";

		public static int GetInt (string key)
		{
			int value;
			Read ().TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value)
		{
			Dictionary<string, int> prefs = Read ();
			prefs [key] = value;
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, int> pref in prefs)
			{
				lines.Add (pref.Key + "=" + pref.Value);
			}
			File.WriteAllLines (file, lines);
		}

		static Dictionary<string, int> Read ()
		{
			Dictionary<string, int> prefs = new Dictionary<string, int> ();
			if (File.Exists (file))
			{
				foreach (string line in File.ReadAllLines (file))
				{
					string[] pair = line.Split ('=');
					prefs [pair [0].Trim ()] = int.Parse (pair [1]);
				}
			}
			return prefs;
		}
	}

	public static class Application
	{
		// The loaded scene's index, set by whoever loads a scene.
		public static int loadedLevel;
		// The scene LoadLevel asked for, until the host has loaded it after the frame.
		public static string levelToLoad;

		public static bool isLoadingLevel
		{
			get { return levelToLoad != null; }
		}

		public static void LoadLevel (string name)
		{
			levelToLoad = name;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		// Both scaled by timeScale, set by PlayerLoop on each frame.
		public static float deltaTime, time;
	}

	public static class Random
	{
		static System.Random random = new System.Random ();

		// The upper bound is excluded.
		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class HideInInspector : Attribute
	{
	}
}
