/*
 * Snaps this object's height to the scene height beneath it at Start and every frame, keeping x
 * and z unchanged. Heights of -10000 or below are ignored.
 */
using UnityEngine;
using Game;

public class TraceToGround : MonoBehaviour {

	void Start () {
		ToGround();
	}

	void Update () { 
		ToGround();
	}

	void ToGround()
	{
		float height = SceneMgr.Instance.GetHeight(transform.position);
		if (height > -10000f)
		{
			transform.position = new Vector3(transform.position.x, height, transform.position.z);
		}
	}
}
