// A stand-in for the AdsManager ad plug-in (AdMob, Chartboost, Leadbolt, Heyzap and Unity Ads): no ad is shown;
// each call prints what the network would show or hide.
using System;

public class AdsManager {
	static AdsManager shared = new AdsManager ();
	public string admobBannerID, admobIntertitialID, LeadboltApiKey;
	public bool showBannerAtTop;

	public static AdsManager SharedObject () {
		return shared;
	}

	public void Initialize () {
		Console.WriteLine ("Ads initialized: AdMob banner " + admobBannerID + ", AdMob interstitial " + admobIntertitialID + ", Leadbolt " + LeadboltApiKey);
	}

	public void ShowAdmobInterstitial () {
		Console.WriteLine ("AdMob interstitial shown: " + admobIntertitialID);
	}

	public void HideAdmobInterstitial () {
		Console.WriteLine ("AdMob interstitial hidden: " + admobIntertitialID);
	}

	public void ShowBanner () {
		Console.WriteLine ("AdMob banner shown at the " + (showBannerAtTop ? "top: " : "bottom: ") + admobBannerID);
	}

	public void HideBanner () {
		Console.WriteLine ("AdMob banner hidden: " + admobBannerID);
	}

	public void ShowChartboostInterstitial () {
		Console.WriteLine ("Chartboost interstitial shown");
	}

	public void ShowLeadboltInterstitial () {
		Console.WriteLine ("Leadbolt interstitial shown: " + LeadboltApiKey);
	}

	public void ShowHeyzapInterstitial () {
		Console.WriteLine ("Heyzap interstitial shown");
	}

	public void ShowUnityADS () {
		Console.WriteLine ("Unity Ads video shown");
	}
}
