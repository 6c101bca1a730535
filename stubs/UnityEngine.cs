// A stand-in for the Unity engine, which can't run here: only the types and members that the scripts in src/ call,
// and the state that the host in example/ sets to feed them. Nothing is drawn; what a player would notice is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public class Object {
		/// <summary>
		/// Only a null reference gives false in this stub, unlike Unity, where a destroyed object
		/// also gives false.
		/// </summary>
		public static implicit operator bool (Object o) {
			return !ReferenceEquals (o, null);
		}
	}

	public class GameObject : Object {
		// The scene's objects.
		public static List<GameObject> all = new List<GameObject> ();
		public string name;
		public List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			all.Add (this);
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return (T)components.Find (c => c is T);
		}

		public static GameObject Find (string name) {
			return all.Find (o => o.name == name);
		}
	}

	public class Component : Object {
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		// Invoke calls that wait for their time: the script, its method and the time.
		public static List<Tuple<MonoBehaviour, string, float>> pending = new List<Tuple<MonoBehaviour, string, float>> ();

		public void Invoke (string methodName, float time) {
			pending.Add (Tuple.Create (this, methodName, Time.time + time));
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Screen {
		public static int width = 1280, height = 720, sleepTimeout;
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}

	public static class Time {
		public static float timeScale = 1, time;
	}

	public static class AudioListener {
		static float currentVolume = 1;
		static bool paused;

		public static float volume {
			get { return currentVolume; }
			set {
				if (value != currentVolume)
					Console.WriteLine ("Audio volume: " + value);
				currentVolume = value;
			}
		}

		public static bool pause {
			get { return paused; }
			set {
				if (value != paused)
					Console.WriteLine (value ? "Audio paused" : "Audio resumed");
				paused = value;
			}
		}
	}

	public static class PlayerPrefs {
		static string file = Path.Combine (AppContext.BaseDirectory, "PlayerPrefs.txt");
		static Dictionary<string, string> prefs = new Dictionary<string, string> ();

		static PlayerPrefs () {
			if (File.Exists (file))
				foreach (string line in File.ReadAllLines (file)) {
					string[] pair = line.Split ('\t');
					prefs [pair [0]] = pair [1];
				}
		}

		public static string GetString (string key) {
			string value;
			return prefs.TryGetValue (key, out value) ? value : "";
		}

		public static void SetString (string key, string value) {
			prefs [key] = value;
		}

		public static void Save () {
			File.WriteAllLines (file, prefs.Select (p => p.Key + "\t" + p.Value));
		}
	}

	public enum KeyCode { None, Escape, Mouse0 }

	public static class Input {
		// This frame's pressed, held and released key, and where the left button was released.
		public static KeyCode down, held, up;
		public static float clickX, clickY;

		public static bool GetKey (KeyCode key) {
			return key == held;
		}

		public static bool GetKeyDown (KeyCode key) {
			return key == down;
		}

		public static bool GetKeyUp (KeyCode key) {
			return key == up;
		}
	}

	public enum TextAnchor { MiddleCenter }

	public class GUIStyle {
		public TextAnchor alignment;
	}

	public class GUISkin : Object {
		public GUIStyle[] customStyles;
		public GUIStyle label = new GUIStyle ();
	}

	public class Texture : Object {
	}

	public static class GUI {
		public static GUISkin skin = new GUISkin ();

		/// <summary>
		/// Nothing is drawn in this stub, unlike Unity, which draws the texture.
		/// </summary>
		public static void DrawTexture (Rect position, Texture image) {
		}

		public static bool Button (Rect position, string text) {
			return Input.up == KeyCode.Mouse0 && Input.clickX >= position.x && Input.clickX < position.x + position.width
				&& Input.clickY >= position.y && Input.clickY < position.y + position.height;
		}

		/// <summary>
		/// The style is ignored in this stub, while Unity draws the button with it.
		/// </summary>
		public static bool Button (Rect position, string text, GUIStyle style) {
			return Button (position, text);
		}
	}

	public static class Application {
		// The scenes in build order, the scene that a script asked for and the one that is open.
		public static string[] levels;
		public static string next;
		public static int loadedLevel;

		/// <summary>
		/// The name is only recorded in this stub, while Unity loads the scene.
		/// </summary>
		public static void LoadLevel (string name) {
			next = name;
		}

		public static void LoadLevel (int index) {
			next = levels [index];
		}

		public static void LoadLevelAsync (string name) {
			next = name;
		}

		public static void OpenURL (string url) {
			Console.WriteLine ("URL opened: " + url);
		}

		/// <summary>
		/// Quit only prints in this stub, unlike a Unity player, which closes.
		/// </summary>
		public static void Quit () {
			Console.WriteLine ("Application quit");
		}
	}

	public static class Handheld {
		/// <summary>
		/// The body is empty in this stub, unlike Unity, which shows a spinner on a phone.
		/// </summary>
		public static void StartActivityIndicator () {
		}
	}
}
