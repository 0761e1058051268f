/*
 * Spins this object at constant rates, in degrees per second, about its own x, y and z axes.
 */
using UnityEngine;

///<summary>
///物体的匀速旋转skill
///</summary>
[AddComponentMenu("ArtCode/simple_rotate")]

public class sfx_rotate : MonoBehaviour {
	public float rotate_x=0;
	public float rotate_y=0;
	public float rotate_z=0;
	
	void Update () {
		transform.Rotate(rotate_x*Time.deltaTime,rotate_y*Time.deltaTime,rotate_z*Time.deltaTime);
	}
}
