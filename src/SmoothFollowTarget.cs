/*
 * Every physics step, moves this object to the main camera's position, with the y coordinate
 * multiplied by height.
 */
using UnityEngine;

public class SmoothFollowTarget : MonoBehaviour {
	public Transform target;
    public float height = 1;
void Awake()
{
	// This overwrites any target set in the inspector, so the camera is always followed.
	target = Camera.main.gameObject.transform;
}
	void FixedUpdate () {
     Vector3 newPosition = new Vector3( target.position.x,target.position.y * height,target.position.z);
 
     transform.position = newPosition;
    }
}
