/*
 * Shows two buttons that load the scenes at build index 1 and 2.
 */
using UnityEngine;

public class playscreen : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

    void OnGUI()
    {
        // Rects are fractions of screen size, so the layout scales with resolution.
        if (GUI.Button(new Rect(Screen.width * 0.35f, Screen.height * 0.35f, Screen.width * 0.25f, Screen.height * 0.25f), "Scene 1"))
        {
            Application.LoadLevel(1);
        }

        if (GUI.Button(new Rect(Screen.width * 0.65f, Screen.height * 0.35f, Screen.width * 0.25f, Screen.height * 0.25f), "Scene 2"))
        {
            Application.LoadLevel(2);
        }
    }
}
