/*
 * Spawns frequency copies of each item along a spline at evenly spaced parameters, cycling through
 * the items in order. The copies are parented to this object and can optionally be turned to face
 * along the curve.
 */
using UnityEngine;

public class SplineDecorator : MonoBehaviour {

	public BezierSpline spline;
	
	public int frequency;

	public bool lookForward;
	
	public Transform[] items;

	void Awake () {

		if (frequency <= 0 || items == null || items.Length == 0) {
			return;
		}
		float stepSize = frequency * items.Length;

		// On an open spline the last copy lands at t = 1: frequency 2 with three items gives six
		// copies at t = 0, 0.2, … 1. A looping spline uses a step of 1/6 so the last copy does not
		// sit on the first, and a single copy uses step 1 and sits at t = 0.
		if (spline.Loop || stepSize == 1) {
			stepSize = 1f / stepSize;
		}
		else {
			stepSize = 1f / (stepSize - 1);
		}

		int p = 0;

		//生成长链上的对象
		for (int f = 0; f < frequency; f++) {
			for (int i = 0; i < items.Length; i++, p++) {
				
				Transform item = Instantiate(items[i]);

				Vector3 position = spline.GetPoint(p * stepSize);
				
				item.transform.localPosition = position;

				if (lookForward) {
					
					item.transform.LookAt(position + spline.GetDirection(p * stepSize));
				}
				// The position was set while the copy had no parent, so it is placed in world
				// space, and assigning the parent afterwards keeps that world placement.
				item.transform.parent = transform;
			}
		}
	}
}
