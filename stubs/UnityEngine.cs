// Plain stand-in for the Unity engine, which can't run here: only the types and members that
// src/temp.cs uses, plus the scene and frame loop (Engine) that the host drives. Nothing is drawn.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The engine's scene and frame loop. The host builds the objects and calls Frame.
	/// </summary>
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();

		// An empty scene at time 0, as a new launch of the game has.
		public static void Launch ()
		{
			objects.Clear ();
			behaviours.Clear ();
			Time.time = 0;
		}

		// Start once before a behaviour's first Update, then Update and OnGUI on each behaviour.
		public static void Frame (float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			// Counted anew on each pass, so a behaviour added during Update runs in this frame.
			for (int i = 0; i < behaviours.Count; i++)
			{
				if (!behaviours[i].started)
				{
					behaviours[i].started = true;
					Call (behaviours[i], "Start");
				}
				Call (behaviours[i], "Update");
			}
			GUI.lastLabel = null;
			foreach (MonoBehaviour behaviour in behaviours.ToArray ())
				Call (behaviour, "OnGUI");
			Input.pressed = false;
		}

		static void Call (MonoBehaviour behaviour, string message)
		{
			MethodInfo method = behaviour.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke (behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}

	public class GameObject
	{
		public string name;
		public Transform transform;
		readonly List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public Camera camera
		{
			get { return GetComponent<Camera> (); }
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			if (component is MonoBehaviour behaviour)
				Engine.behaviours.Add (behaviour);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		// Finds an object by the names from the root down, such as "Magic Ball/Triangle/Answer".
		public static GameObject Find (string path)
		{
			GameObject found = null;
			foreach (string name in path.Split ('/'))
			{
				Transform parent = found == null ? null : found.transform;
				found = Engine.objects.Find (o => o.name == name && o.transform.parent == parent);
				if (found == null)
					return null;
			}
			return found;
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public Renderer renderer
		{
			get { return gameObject.GetComponent<Renderer> (); }
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	public class Transform : Component
	{
		public Vector3 position;
		// Euler angles: the stand-in keeps no quaternions.
		public Vector3 rotation;
		public Transform parent;
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class Material
	{
		public Color color;
	}

	public class TextMesh : Component
	{
		public string text;
		public int fontSize;
	}

	public class Camera : Component
	{
		public float fieldOfView;
	}

	public class Texture
	{
	}

	public class Font
	{
	}

	public class GUIStyle
	{
		public Font font;
		public float fixedWidth;
		public float fixedHeight;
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
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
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
	}

	public static class Mathf
	{
		public static float Round (float f)
		{
			return (float)System.Math.Round (f);
		}

		public static float Sqrt (float f)
		{
			return (float)System.Math.Sqrt (f);
		}

		public static float Pow (float f, float p)
		{
			return (float)System.Math.Pow (f, p);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random ();

		// The upper bound is left out.
		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}

		public static float value
		{
			get { return (float)random.NextDouble (); }
		}
	}

	/// <summary>
	/// Whole numbers by key, kept in a small file of "key=value" lines so they last across launches.
	/// </summary>
	public static class PlayerPrefs
	{
		// The host or a test may point it at a file of its own.
		public static string path = "PlayerPrefs.txt";

		static Dictionary<string, int> Load ()
		{
			Dictionary<string, int> prefs = new Dictionary<string, int> ();
			if (File.Exists (path))
				foreach (string line in File.ReadAllLines (path))
				{
					string[] pair = line.Split ('=');
					prefs[pair[0]] = int.Parse (pair[1]);
				}
			return prefs;
		}

		public static bool HasKey (string key)
		{
			return Load ().ContainsKey (key);
		}

		public static int GetInt (string key)
		{
			int value;
			Load ().TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value)
		{
			Dictionary<string, int> prefs = Load ();
			prefs[key] = value;
			File.WriteAllLines (path, prefs.Select (pair => pair.Key + "=" + pair.Value));
		}
	}

	public enum SystemLanguage
	{
		Dutch,
		English,
		French,
		German,
		Italian,
		Russian,
		Spanish,
		Turkish,
		Ukrainian
	}

	public static class Application
	{
		public static SystemLanguage systemLanguage = SystemLanguage.English;
	}

	public static class Screen
	{
		public static int width;
		public static int height;
	}

	public enum TouchPhase
	{
		Began
	}

	public struct Touch
	{
		public TouchPhase phase;
	}

	public static class Input
	{
		// Counts y from the bottom of the screen.
		public static Vector3 mousePosition;
		public static Touch[] touches = new Touch[0];
		internal static bool pressed;

		public static int touchCount
		{
			get { return touches.Length; }
		}

		public static Touch GetTouch (int index)
		{
			return touches[index];
		}

		public static bool GetMouseButtonDown (int button)
		{
			return button == 0 && pressed;
		}

		// The host's tap: the left button goes down at (x, y) for the next frame.
		public static void Press (float x, float y)
		{
			mousePosition = new Vector3 (x, y, 0);
			pressed = true;
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	/// <summary>
	/// The phone, stood in for: each call to Vibrate is counted for the host.
	/// </summary>
	public static class Handheld
	{
		public static int vibrations { get; private set; }

		public static void Vibrate ()
		{
			vibrations++;
		}
	}

	public static class GUI
	{
		public static Color backgroundColor = new Color (1, 1, 1, 1);
		// The text of the label that the last OnGUI pass drew, or null.
		public static string lastLabel;

		public static void Label (Rect position, string text, GUIStyle style)
		{
			lastLabel = text;
		}
	}

	public static class GUILayout
	{
		// The background colour of the last button drawn.
		public static Color lastButtonColor;

		// Clicks reach Main through Input, so the button reports none.
		public static bool Button (string text, GUIStyle style)
		{
			lastButtonColor = GUI.backgroundColor;
			return false;
		}
	}
}
