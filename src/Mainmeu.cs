using UnityEngine;
public class Mainmeu : MonoBehaviour {
	public GUISkin skin;
	public Texture Logo;
	public Texture texBG;
	public Texture texQuit;
	Rect rectTryMe = new Rect (0, Screen.height - Screen.height * 0.256f, Screen.height * 0.256f, Screen.height * 0.256f);
	public GameObject bgmusic;
	public static bool isQuit;
	bool auto;
	bool manual;
	public bool mainButtons = true;
	public static int skybox;
	public static int directionallight;
	bool selection = false;
	public static  bool playBtnAdShow = true;

	void Start(){
		AdsManager.SharedObject ().ShowAdmobInterstitial ();

		if (PlayerPrefs.GetString ("MusicOn") == string.Empty) {

			PlayerPrefs.SetString ("MusicOn","True");
		}

		if (PlayerPrefs.GetString ("MusicOn") == "False") {
			PlayerPrefs.SetString ("MusicOn","False");
			PlayerPrefs.Save ();

			AudioListener.volume = 0f;
		} else {
			PlayerPrefs.SetString ("MusicOn","True");
			PlayerPrefs.Save ();
			AudioListener.volume = 1f;

		}
		if (PlayerPrefs.GetString ("SoundOn") == "False") {

			PlayerPrefs.SetString ("SoundOn","False");
			PlayerPrefs.Save ();

		} else {
			PlayerPrefs.SetString ("SoundOn","True");
			PlayerPrefs.Save ();
		}
	}
	void Update () {
		if (Input.GetKeyUp(KeyCode.Escape)  && !selection) {
			if(mainButtons){
				isQuit = !isQuit;
			}
			else {
				mainButtons = true;
			}
		}
	}

	void OnGUI () {
		if(mainButtons){
			if (skin) {
				GUI.skin = skin;
			}
			if (isQuit) {
				GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height*0f, Screen.width , Screen.height ), texBG);
				GUI.DrawTexture (new Rect (Screen.width * 0f , Screen.height*0.18f, Screen.width , Screen.height*0.6f ), texQuit);
				if (GUI.Button (new Rect (Screen.width * 0.32f , Screen.height*0.45f, Screen.width * 0.17f , Screen.height * 0.15f ),"", skin.customStyles[10])) {
					Application.Quit ();
				}
				if (GUI.Button (new Rect (Screen.width * 0.53f, Screen.height*0.45f, Screen.width * 0.17f , Screen.height * 0.15f ),"", skin.customStyles[11])) {
					isQuit = false;
				}

			}
			else if(!selection){
				GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height*0f, Screen.width , Screen.height ), texBG);


				GUI.DrawTexture (new Rect (Screen.width * 0.21f , Screen.height*0.08f, Screen.width * 0.55f , Screen.height * 0.47f ), Logo);
				if (GUI.Button (new Rect (Screen.width * 0.03f , Screen.height*0.65f, Screen.width * 0.11f , Screen.height * 0.15f ),"", skin.customStyles[4])) {
					Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Developer&hl=en");
				}
				if (GUI.Button (new Rect (Screen.width * 0.03f , Screen.height*0.83f, Screen.width * 0.11f , Screen.height * 0.15f ),"", skin.customStyles[5])) {
					SocialNetworks.ShareURL("Classic Piano Keyboard", "https://play.google.com/store/apps/developer?id=Example%20Developer&hl=en");
				}
				if(GUI.Button (new Rect (Screen.width * 0.71f , Screen.height*0.65f, Screen.width * 0.25f , Screen.height * 0.15f ),"", skin.customStyles[8])){
					AdsManager.SharedObject ().ShowAdmobInterstitial ();
					Application.LoadLevel("PianoScene");
				}
				if(GUI.Button (new Rect (Screen.width * 0.71f , Screen.height*0.8f, Screen.width * 0.25f , Screen.height * 0.15f ),"", skin.customStyles[9])){
					AdsManager.SharedObject ().ShowAdmobInterstitial ();
					Application.LoadLevel("PianoScene2");
				}
			
				if (PlayerPrefs.GetString ("MusicOn") == "True") {

					if (GUI.Button (new Rect (Screen.width * 0.15f , Screen.height*0.75f, Screen.height * 0.15f, Screen.height * 0.15f ), "", skin.customStyles [6])) {
						AudioListener.pause = true;
						PlayerPrefs.SetString ("MusicOn", "False");
						PlayerPrefs.Save ();
					}
				} else {
					if (GUI.Button (new Rect (Screen.width * 0.15f , Screen.height*0.75f, Screen.height * 0.15f, Screen.height * 0.15f ), "", skin.customStyles [7])) {
						AudioListener.pause = false;
						AudioListener.volume = 1f;
						PlayerPrefs.SetString ("MusicOn", "True");
						PlayerPrefs.Save ();
					}

				}
					GUI.skin.label.alignment = TextAnchor.MiddleCenter;

			}

		}
	}
	void Load(){
#if UNITY_ANDROID
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.DontShow);
#endif
		Handheld.StartActivityIndicator ();
	}
}
