/*
 * Copies the main camera's rotation each physics step; with Lock set, the x and z quaternion
 * components are zeroed.
 */
using UnityEngine;
 
public class LookAtCamara : MonoBehaviour
{
	public bool Lock;
	private Transform TheCamera;
 
	void Start ()
	{
		TheCamera = Camera.main.transform;
	}
	
	void FixedUpdate ()
	{
		transform.rotation = TheCamera.transform.rotation;
		if (Lock)
		{
			transform.rotation = new Quaternion(0, transform.rotation.y, 0, transform.rotation.w);
		}
	}
}
