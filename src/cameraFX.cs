/*
 * Copies the world position and rotation of the object named "Main Camera", found once at Start,
 * onto this object every frame.
 */
using UnityEngine;

public class CameraFX : MonoBehaviour {
	
	GameObject camera01;	
	void Start () {
		camera01 = GameObject.Find("Main Camera");
	}
	void Update () {

		transform.position = camera01.transform.position;
		transform.rotation = camera01.transform.rotation;
	}
}
