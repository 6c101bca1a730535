// The host: plays the Unity player's part. It builds each scene's objects in place of the scene files, with blank
// placeholder art, runs their scripts at 60 frames a second of scaled time on a 1280x720 screen, and feeds them
// the player's input from standard input, one line at a time.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Runs each scene's scripts by reflection: Load builds the objects and calls Start, Frame fires
/// due delayed calls and then Update and OnGUI, and Run turns one input line into key presses,
/// waits or direct method calls.
/// </summary>
public static class Program {
	/// <summary>
	/// Private as well as public instance methods, so scripts' private Start, Update and OnGUI are
	/// found; "send" passes only public flags, so input can reach public methods alone.
	/// </summary>
	const BindingFlags Own = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
	/// <summary>
	/// Scaled frame count that Time.time is derived from; while timeScale is 0 it stops growing, so
	/// delayed calls stop coming due.
	/// </summary>
	static float frames;

	static Program () {
		// The index of a name here is its loadedLevel: splash 0, PianoScene 1, PianoScene2 2, menu
		// 3, play 4.
		Application.levels = new string[] { "splash", "PianoScene", "PianoScene2", "menu", "play" };
	}

	public static void Main (string[] args) {
		Load (args.Length > 0 ? args [0] : "splash");
		string line;
		while ((line = Console.ReadLine ()) != null)
			Run (line);
	}

	// key NAME, click X Y, wait S or send METHOD.
	public static void Run (string line) {
		string[] words = line.Split (' ');
		if (words [0] == "key")
			Press ((KeyCode)Enum.Parse (typeof(KeyCode), words [1]));
		if (words [0] == "click") {
			Input.clickX = float.Parse (words [1]);
			Input.clickY = float.Parse (words [2]);
			Press (KeyCode.Mouse0);
		}
		if (words [0] == "wait")
			for (int i = 0; i < float.Parse (words [1]) * 60; i++)
				Frame ();
		if (words [0] == "send")
			foreach (MonoBehaviour script in Scripts ())
				Call (script, words [1], BindingFlags.Instance | BindingFlags.Public);
	}

	static void Press (KeyCode key) {
		// A press is down, held and released within a single frame and then cleared, so scripts
		// see it for exactly that frame.
		Input.down = Input.held = Input.up = key;
		Frame ();
		Input.down = Input.held = Input.up = KeyCode.None;
	}

	public static void Frame () {
		// At timeScale 1, 120 frames give Time.time 2.0.
		frames += Time.timeScale;
		Time.time = frames / 60;
		// Iterates a copy so due entries can be removed, and calls scheduled during this pass wait
		// for the next frame; Item3 is the due time.
		foreach (var call in MonoBehaviour.pending.ToArray ())
			if (call.Item3 <= Time.time) {
				MonoBehaviour.pending.Remove (call);
				Call (call.Item1, call.Item2, Own);
			}
		// Scripts() is collected again for each pass, so a component added during Update still
		// gets OnGUI in the same frame.
		foreach (MonoBehaviour script in Scripts ())
			if (script.enabled)
				Call (script, "Update", Own);
		foreach (MonoBehaviour script in Scripts ())
			if (script.enabled)
				Call (script, "OnGUI", Own);
		// The scene change waits until the whole frame has run on the old scene's objects.
		if (Application.next != null)
			Load (Application.next);
	}

	public static void Load (string name) {
		// Cleared before Start runs, so a load that Start requests is kept and happens at the end
		// of the next frame.
		Application.next = null;
		// A name missing from the table gives -1.
		Application.loadedLevel = Array.IndexOf (Application.levels, name);
		GameObject.all.Clear ();
		// Delayed calls from the old scene are dropped so they never fire in the new one.
		MonoBehaviour.pending.Clear ();
		Console.WriteLine ("Scene loaded: " + name);
		GameObject camera = new GameObject ("Main Camera");
		GUISkin skin = new GUISkin ();
		// Fifteen blank styles for the menu and pause scripts to index.
		skin.customStyles = Array.ConvertAll (new int [15], i => new GUIStyle ());
		if (name == "splash")
			camera.AddComponent<SpalshScreen> ();
		if (name == "menu") {
			camera.AddComponent<MediationADS> ();
			Mainmeu menu = camera.AddComponent<Mainmeu> ();
			menu.skin = skin;
			menu.Logo = menu.texBG = menu.texQuit = new Texture ();
		}
		if (name.StartsWith ("PianoScene")) {
			camera.AddComponent<PianoTouchScript> ();
			gameui pause = camera.AddComponent<gameui> ();
			pause.myskin = skin;
			pause.pausetexture = new Texture ();
		}
		if (name == "play")
			camera.AddComponent<playscreen> ();
		foreach (MonoBehaviour script in Scripts ())
			Call (script, "Start", Own);
	}

	static MonoBehaviour[] Scripts () {
		return GameObject.all.SelectMany (o => o.components).OfType<MonoBehaviour> ().ToArray ();
	}

	/// <summary>
	/// Methods that are not found are skipped; Invoke passes no arguments.
	/// </summary>
	static void Call (MonoBehaviour script, string method, BindingFlags flags) {
		MethodInfo found = script.GetType ().GetMethod (method, flags);
		if (found != null)
			found.Invoke (script, null);
	}
}
