// Stand-in for the Unity engine (UnityEngine), which does not run here and is not rebuilt: only the
// members that the game's scripts and the start (example/) call, kept in memory, with no rendering.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Puts a copy of original and its children into the scene, named as Unity names it.
		/// </summary>
		public static GameObject Instantiate (GameObject original)
		{
			return original.Copy (original.name + "(Clone)");
		}
	}

	public class GameObject : Object
	{
		/// <summary>
		/// The loaded scene's objects, children included; the start fills it when it loads a scene.
		/// </summary>
		public static List<GameObject> inScene = new List<GameObject> ();
		public readonly Transform transform = new Transform ();
		readonly List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			transform.gameObject = this;
		}

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return active; } }

		public void SetActive (bool value)
		{
			active = value;
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T c = new T { gameObject = this };
			components.Add (c);
			return c;
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> ()
		{
			return components.OfType<T> ().ToArray ();
		}

		internal GameObject Copy (string copyName)
		{
			GameObject copy = new GameObject (copyName) { active = active };
			foreach (Component c in components)
				copy.components.Add (c.CopyTo (copy));
			inScene.Add (copy);
			foreach (Transform child in transform.children)
				child.gameObject.Copy (child.gameObject.name).transform.SetParent (copy.transform);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}

		internal Component CopyTo (GameObject owner)
		{
			Component c = (Component)MemberwiseClone ();
			c.gameObject = owner;
			return c;
		}
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localEulerAngles;
		internal readonly List<Transform> children = new List<Transform> ();

		public void SetParent (Transform parent)
		{
			parent.children.Add (this);
		}
	}

	public class Collider : Component { }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class AudioSource : Component
	{
		public void PlayOneShot (AudioClip clip)
		{
			Console.WriteLine ("AudioSource: plays " + clip.name);
		}
	}

	public class AudioClip : Object { }

	public class Sprite : Object { }

	public class Material : Object
	{
		public Color color;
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

		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
		}
	}

	public struct Color
	{
		public float r, g, b;

		public Color (float r, float g, float b)
		{
			this.r = r;
			this.g = g;
			this.b = b;
		}

		public static Color red { get { return new Color (1, 0, 0); } }
		public static Color blue { get { return new Color (0, 0, 1); } }
		public static Color green { get { return new Color (0, 1, 0); } }
		public static Color white { get { return new Color (1, 1, 1); } }
		public static Color grey { get { return new Color (0.5f, 0.5f, 0.5f); } }
		public static Color yellow { get { return new Color (1, 0.92f, 0.016f); } }

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "RGB({0}, {1}, {2})", r, g, b);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "(x:{0}, y:{1}, width:{2}, height:{3})", x, y, width, height);
		}
	}

	/// <summary>
	/// Kept in memory for the run; a key never set reads 0.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public static int GetInt (string key)
		{
			return values.TryGetValue (key, out object v) && v is int i ? i : 0;
		}

		public static float GetFloat (string key)
		{
			return values.TryGetValue (key, out object v) && v is float f ? f : 0;
		}

		public static void SetInt (string key, int value)
		{
			values [key] = value;
		}

		public static void SetFloat (string key, float value)
		{
			values [key] = value;
		}

		public static bool HasKey (string key)
		{
			return values.ContainsKey (key);
		}

		public static void DeleteAll ()
		{
			values.Clear ();
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	/// <summary>
	/// A load waits in pendingLevel until the start takes it, after the click or frame that asked.
	/// </summary>
	public static class Application
	{
		public static string[] levels = new string[0];
		public static int loadedLevel;
		public static int pendingLevel = -1;
		public static bool quitAsked;

		public static void LoadLevel (string name)
		{
			pendingLevel = Array.IndexOf (levels, name);
		}

		public static void LoadLevel (int index)
		{
			pendingLevel = index;
		}

		public static void Quit ()
		{
			quitAsked = true;
		}

		/// <summary>
		/// There is no browser here: the address is printed.
		/// </summary>
		public static void OpenURL (string url)
		{
			Console.WriteLine ("OpenURL " + url);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random ();

		/// <summary>
		/// The maximum is left out.
		/// </summary>
		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Screen
	{
		public static int width = 1920;
		public static int height = 1080;
	}

	public class GUIStyle
	{
		public int fontSize;
	}

	public class GUISkin
	{
		public GUIStyle label = new GUIStyle ();
	}

	public static class GUI
	{
		public static GUISkin skin = new GUISkin ();
		/// <summary>
		/// The labels drawn since the start last read them.
		/// </summary>
		public static List<string> drawn = new List<string> ();

		public static void Label (Rect position, string text)
		{
			drawn.Add (text + " at " + position + ", font " + skin.label.fontSize);
		}
	}
}

namespace UnityEngine.SocialPlatforms { }
