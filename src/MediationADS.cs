/*
 * Starts the Heyzap SDK and fills the shared AdsManager with AdMob and Leadbolt settings, with the
 * banner placed at the top, before calling its Initialize. The public methods then show or hide
 * ads: the mediation test suite, interstitial and banner calls go straight to Heyzap, and the rest
 * forward to AdsManager.SharedObject().
 */
using Heyzap;
using UnityEngine;


public class MediationADS : MonoBehaviour
{
	/// <summary>
	/// Set only in Start; every other method fetches AdsManager.SharedObject() again instead of
	/// reading this field.
	/// </summary>
	AdsManager manager;
	void Start()
	{
		HeyzapAds.start ("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		manager = AdsManager.SharedObject ();
		manager.admobBannerID = "YOUR_ADMOB_BANNER_ID";
		manager.showBannerAtTop = true;
		manager.admobIntertitialID = "YOUR_ADMOB_INTERSTITIAL_ID";
		manager.LeadboltApiKey = "YOUR_LEADBOLT_API_KEY";
		manager.Initialize ();

	}
	void Update()
	{
		
	}
	public void MediationAD()
	{
		HeyzapAds.showMediationTestSuite ();
	}
	public void InterstitialAD()
	{
		HZInterstitialAd.show ();

	}
	/// <summary>
	/// Places the Heyzap banner at the top, the same edge that showBannerAtTop sets for the
	/// AdsManager banner in Start.
	/// </summary>
	public void Mediationbanner(){
		HZBannerShowOptions showOptions = new HZBannerShowOptions();
		showOptions.Position = HZBannerShowOptions.POSITION_TOP;
		HZBannerAd.ShowWithOptions(showOptions);

	}

	public void HideMediationbanner(){

		HZBannerAd.hide ();

	}

	public void AdmobInterstital(){

		AdsManager.SharedObject ().ShowAdmobInterstitial ();


	}
	public void HideAdmobInterstitial(){

		AdsManager.SharedObject ().HideAdmobInterstitial ();
	}
	public void Admobbanner(){
	
		AdsManager.SharedObject ().ShowBanner ();
	
	}

	public void HideAdmobbanner(){

		AdsManager.SharedObject ().HideBanner ();
	}

	public void ChartboostInterstital(){
	
		AdsManager.SharedObject ().ShowChartboostInterstitial ();
	
	}

	public void LeadboltInterstital(){

		AdsManager.SharedObject ().ShowLeadboltInterstitial ();
	}

	public void HeyzapInterstital(){

		AdsManager.SharedObject ().ShowHeyzapInterstitial ();
	}

	public void unityAd(){

		AdsManager.SharedObject ().ShowUnityADS ();

	}

}
