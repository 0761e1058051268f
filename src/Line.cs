/*
 * Plain data holder for two points set in the inspector; it has no behaviour.
 */
using UnityEngine;

public class Line : MonoBehaviour {
	public Vector3 p0;
	public Vector3 p1;
}
