// Stand-in for the Unity engine, not the engine: its player loop, which the host calls once a frame,
// and the objects of the loaded scene.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		public static List<GameObject> objects = new List<GameObject> ();
		static List<Routine> routines = new List<Routine> ();
		static int frameCount;

		class Routine
		{
			public IEnumerator steps;
			public int frame;
			public float resumeAt;
		}

		// Awake and OnEnable on every script not yet awake before any Start, so that fields set after
		// AddComponent are seen; then Start once, Update, and the coroutines due.
		public static void RunFrame (float seconds)
		{
			frameCount++;
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour script in Scripts ())
			{
				if (!script.awake)
				{
					script.awake = true;
					Call (script, "Awake");
					Call (script, "OnEnable");
				}
			}
			foreach (MonoBehaviour script in Scripts ())
			{
				if (!script.started)
				{
					script.started = true;
					Call (script, "Start");
				}
			}
			foreach (MonoBehaviour script in Scripts ())
			{
				Call (script, "Update");
			}
			foreach (Routine routine in routines.ToArray ())
			{
				if (routine.frame < frameCount && Time.time >= routine.resumeAt)
				{
					Step (routine);
				}
			}
		}

		// Unloads every object and its coroutines, so that the host can load another scene. Each script
		// that woke gets OnDestroy first.
		public static void Unload ()
		{
			foreach (GameObject obj in objects)
			{
				foreach (Component component in obj.components)
				{
					MonoBehaviour script = component as MonoBehaviour;
					if (script != null && script.awake)
					{
						Call (script, "OnDestroy");
					}
				}
			}
			objects.Clear ();
			routines.Clear ();
		}

		// Runs the routine at once up to its first yield, as the engine does.
		internal static void StartCoroutine (IEnumerator steps)
		{
			Routine routine = new Routine ();
			routine.steps = steps;
			routines.Add (routine);
			Step (routine);
		}

		// After "yield return null" the routine resumes next frame, after a WaitForSeconds once that
		// much game time has passed.
		static void Step (Routine routine)
		{
			routine.frame = frameCount;
			if (!routine.steps.MoveNext ())
			{
				routines.Remove (routine);
				return;
			}
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.resumeAt = wait == null ? 0 : Time.time + wait.seconds;
		}

		// The active, enabled scripts of the scene.
		static List<MonoBehaviour> Scripts ()
		{
			List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
			foreach (GameObject obj in objects.ToArray ())
			{
				foreach (Component component in obj.components)
				{
					MonoBehaviour script = component as MonoBehaviour;
					if (obj.activeSelf && script != null && script.enabled)
					{
						scripts.Add (script);
					}
				}
			}
			return scripts;
		}

		// The scripts' Awake, Start and Update are private, so they are called by name.
		static void Call (MonoBehaviour script, string method)
		{
			MethodInfo info = script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info != null)
			{
				info.Invoke (script, null);
			}
		}
	}
}
