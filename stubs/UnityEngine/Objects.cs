// Stand-in for the Unity engine, not the engine: the objects and components that the scripts in
// src/ use, with only the members they call. PlayerLoop runs them as the engine would.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// Copies a prefab into the scene as an active object named "<name>(Clone)".
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = new GameObject (original.name + "(Clone)");
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}
	}

	public class GameObject : Object
	{
		public Transform transform = new Transform ();
		public bool activeSelf { get; private set; } = true;
		internal List<Component> components = new List<Component> ();

		// A new object belongs to the loaded scene, as in the engine.
		public GameObject (string name)
		{
			this.name = name;
			PlayerLoop.objects.Add (this);
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T)
				{
					return (T)component;
				}
			}
			return null;
		}

		// The active object of that name, or null.
		public static GameObject Find (string name)
		{
			return PlayerLoop.objects.Find (obj => obj.activeSelf && obj.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awake, started;

		public void StartCoroutine (IEnumerator routine)
		{
			PlayerLoop.StartCoroutine (routine);
		}
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation = new Quaternion (0, 0, 0, 1);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString ()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying;

		public void Play ()
		{
			isPlaying = true;
			Debug.Log (gameObject.name + " plays " + clip.name);
		}
	}
}

namespace UnityEngine.UI
{
	public class Slider : Behaviour
	{
		public float value;
		public float maxValue = 1;
	}

	public class Text : Behaviour
	{
		public string text;
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}
}

namespace UnityEngine.SceneManagement
{
}
