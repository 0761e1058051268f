/*
 * Asks the engine for 60 frames per second once, at start.
 */
using UnityEngine;

public class Set60Fps : MonoBehaviour {
	void Start () {
        Application.targetFrameRate = 60;
    }
}
