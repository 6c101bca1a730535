using UnityEngine;

// The piano's touch input. The piano itself lives in the scenes; the pause menu turns this script off and on.
public class PianoTouchScript : MonoBehaviour {
}
