using UnityEngine;

public class SpalshScreen : MonoBehaviour {
	
	public GameObject logo;
	// Use this for initialization
	void Start () {
		// Menu loads after two seconds unless a click or tap loads it sooner; Escape quits.
		Invoke("loadMenuLevel", 2.0f);
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	void loadMenuLevel()
	{
		Application.LoadLevelAsync("menu");
	}

	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Mouse0))
            loadMenuLevel();
        if (Input.GetKey(KeyCode.Escape))
            Application.Quit();
	}
}
