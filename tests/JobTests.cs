/*
 * Drives scenes through Program the way a player would: each step loads a scene or keeps the open
 * one, feeds input lines and captures what is printed. Assertions check that output and the static
 * state the scripts leave behind, such as the loaded level, PlayerPrefs, the time scale and the
 * quit flag. State carries over between Play calls, so a later step continues from an earlier one.
 * Clicks are screen points on the 1280x720 screen.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// Each job through the host, as a player runs it. One class: the scripts keep static state.
public class JobTests {
	/// <summary>
	/// The store page that the menu's button opens and its share button shares.
	/// </summary>
	const string DeveloperPage = "https://play.google.com/store/apps/developer?id=Example%20Developer&hl=en";

	// Loads the scene (none: stays in the open one), runs the input lines and answers what was printed.
	static string Play (string scene, params string[] lines) {
		StringWriter output = new StringWriter ();
		// A fresh writer for each call, so the returned text holds only this call's output.
		Console.SetOut (output);
		if (scene != null)
			Program.Load (scene);
		foreach (string line in lines)
			Program.Run (line);
		return output.ToString ();
	}

	[Fact]
	public void SplashOpensMenuAfterTwoSecondsOrOnClickAndEscapeQuits () {
		Assert.DoesNotContain ("Scene loaded: menu", Play ("splash", "wait 1.9"));
		// The same splash scene keeps running, so the extra 0.1 seconds brings it to two seconds
		// and the load happens.
		Assert.Contains ("Scene loaded: menu", Play (null, "wait 0.1"));
		Assert.Contains ("Scene loaded: menu", Play ("splash", "click 5 5"));
		Assert.Contains ("Application quit", Play ("splash", "key Escape"));
	}

	[Fact]
	public void SplashPressHeldFromAnEarlierFrameStartsNoLoad () {
		Play ("splash");
		// Held without down for one frame; loadedLevel staying 0 means the splash scene is still
		// open.
		Input.held = KeyCode.Mouse0;
		Program.Frame ();
		Input.held = KeyCode.None;
		Assert.Equal (0, Application.loadedLevel);
	}

	[Fact]
	public void MenuStartTurnsMusicOnUnlessItIsOff () {
		// An empty value counts as not off, so Start stores "True" and sets the volume to 1.
		PlayerPrefs.SetString ("MusicOn", "");
		Play ("menu");
		Assert.Equal ("True", PlayerPrefs.GetString ("MusicOn"));
		Assert.Equal (1, AudioListener.volume);
		PlayerPrefs.SetString ("MusicOn", "False");
		Play ("menu");
		Assert.Equal (0, AudioListener.volume);
	}

	[Fact]
	public void MenuButtonsOpenDeveloperPageAndPianoScenes () {
		Assert.Contains ("URL opened: " + DeveloperPage, Play ("menu", "click 100 500"));
		Play ("menu", "click 1000 500");
		// Level 1 is PianoScene and level 2 is PianoScene2 in the host's level table.
		Assert.Equal (1, Application.loadedLevel);
		Play ("menu", "click 1000 630");
		Assert.Equal (2, Application.loadedLevel);
	}

	[Fact]
	public void ShareButtonSharesDeveloperPage () {
		Assert.Contains ("Shared: Classic Piano Keyboard " + DeveloperPage, Play ("menu", "click 100 650"));
	}

	[Fact]
	public void MusicToggleTurnsOffAndBackOn () {
		PlayerPrefs.SetString ("MusicOn", "True");
		Assert.Contains ("Audio paused", Play ("menu", "click 240 590"));
		Assert.Equal ("False", PlayerPrefs.GetString ("MusicOn"));
		Assert.Contains ("Audio resumed", Play (null, "click 240 590"));
		Assert.Equal ("True", PlayerPrefs.GetString ("MusicOn"));
		PlayerPrefs.SetString ("MusicOn", "False");
		// With music stored as off, the toggle turns it on, so the volume is 1.
		Play ("menu", "click 240 590");
		Assert.Equal (1, AudioListener.volume);
	}

	[Fact]
	public void QuitDialogOpensOnEscapeClosesOnNoOrEscapeAndYesQuits () {
		// Escape opens the dialog and the click at 780,370 answers No; the click at 500,370
		// answers Yes.
		Play ("menu", "key Escape", "click 780 370");
		Assert.False (Mainmeu.isQuit);
		Assert.Contains ("Application quit", Play (null, "key Escape", "click 500 370"));
		Play (null, "key Escape");
		Assert.False (Mainmeu.isQuit);
	}

	[Fact]
	public void SceneChooserOpensBothPianoScenes () {
		Play ("play", "click 600 340");
		Assert.Equal (1, Application.loadedLevel);
		Play ("play", "click 1000 340");
		Assert.Equal (2, Application.loadedLevel);
	}

	[Fact]
	public void MenuStartsHeyzapAndAdsManagerAndButtonsReachTheirNetworks () {
		string start = Play ("menu");
		Assert.Contains ("Heyzap started: YOUR_HEYZAP_PUBLISHER_ID", start);
		Assert.Contains ("Ads initialized: AdMob banner YOUR_ADMOB_BANNER_ID, AdMob interstitial YOUR_ADMOB_INTERSTITIAL_ID, Leadbolt YOUR_LEADBOLT_API_KEY", start);
		Assert.Contains ("Heyzap banner shown at the top", Play (null, "send Mediationbanner"));
		Assert.Contains ("AdMob interstitial shown: YOUR_ADMOB_INTERSTITIAL_ID", Play (null, "send AdmobInterstital"));
		Assert.Contains ("Unity Ads video shown", Play (null, "send unityAd"));
	}

	[Fact]
	public void PauseMenuPausesResumesRestartsAndOpensMenu () {
		// The pause buttons do nothing while the game is not paused, so only the load line is
		// printed.
		Assert.Equal ("Scene loaded: PianoScene\n", Play ("PianoScene", "click 1000 340", "click 1000 480", "click 1000 620"));
		// Escape pauses: it shows an interstitial, sets timeScale to 0 and turns the piano's input
		// off.
		Assert.Contains ("AdMob interstitial shown", Play (null, "key Escape"));
		Assert.Equal (0, Time.timeScale);
		Assert.False (GameObject.Find ("Main Camera").GetComponent<PianoTouchScript> ().enabled);
		Play (null, "click 1000 620");
		Assert.Equal (1, Time.timeScale);
		Assert.True (GameObject.Find ("Main Camera").GetComponent<PianoTouchScript> ().enabled);
		// Restart reloads PianoScene without an ad and sets timeScale back to 1.
		string restart = Play (null, "key Escape", "click 1000 340");
		Assert.DoesNotContain ("AdMob", restart);
		Assert.Contains ("Scene loaded: PianoScene\n", restart);
		Assert.Equal (1, Time.timeScale);
		Play (null, "key Escape", "click 1000 480");
		// The menu button opens level 3, the menu, and also restores the time scale.
		Assert.Equal (3, Application.loadedLevel);
		Assert.Equal (1, Time.timeScale);
	}
}
