/*
 * Turns this object's forward axis toward the main camera every frame; the camera is looked up
 * only once, at Start.
 */
using UnityEngine;

public class TowardCamera : MonoBehaviour {	
	private Transform m_camera = null;	//镜头组对象
	void Start () {
		m_camera = Camera.main.transform;
	}
	void Update () {
		if(m_camera != null && m_camera.gameObject) {
			transform.LookAt (m_camera.position);
		}
	}
}
