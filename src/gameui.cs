/*
 * Pauses gameplay on Escape by setting a static flag and disabling the PianoTouchScript on the
 * Main Camera. While paused, OnGUI freezes time, draws a full-screen pause image and offers
 * restart, menu and resume buttons, and requests an AdMob interstitial once.
 */
using UnityEngine;

public class gameui : MonoBehaviour {
    public static bool isShowAd = true;
    public GUISkin myskin;
    public Texture pausetexture;
    public static bool isPause;
    // Use this for initialization
    void Start () {
        // isPause is static and outlives scene loads, so each new or reloaded level must clear it
        // here or it would open paused.
        isPause = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            isPause = true;
            GameObject.Find("Main Camera").GetComponent<PianoTouchScript>().enabled = false;
        }
	}

    void OnGUI()
    {
        if (isPause)
        {
            // Setting timeScale on every GUI pass keeps the game frozen; each button below
            // restores it to 1 because timeScale also persists across loads.
            Time.timeScale = 0;
            GUI.DrawTexture(new Rect(Screen.width * 0f, Screen.height * 0f, Screen.width, Screen.height), pausetexture);            
            if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.4f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, myskin.customStyles[12]))
            {
                Time.timeScale = 1;
                isPause = false;
                AudioListener.volume = 1;
                Application.LoadLevel(Application.loadedLevel);
            }

            if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.6f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, myskin.customStyles[13]))
            {
                Application.LoadLevel("menu");
                Time.timeScale = 1;
            }
            if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.79f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, myskin.customStyles[14]))
            {

                isPause = false;
                // Resume re-enables the touch input that Update disabled on pause.
                GameObject.Find("Main Camera").GetComponent<PianoTouchScript>().enabled = true;
                Time.timeScale = 1;
                AudioListener.volume = 1;
            }

            if (isShowAd)
            {
                AdsManager.SharedObject().ShowAdmobInterstitial();
                isShowAd = false;
            }
        }
    }
}
