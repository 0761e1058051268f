/*
 * Moves this object along a spline once every duration seconds, driven by a progress value between
 * 0 and 1. Depending on mode, progress stops at the end, wraps around, or bounces back and forth.
 */
using UnityEngine;

public class SplineWalker : MonoBehaviour {
	
	public BezierSpline spline;
	
	public float duration;

	public bool lookForward;
	
	public bool turnDirection;
	
	public SplineWalkerMode mode;
	
	private float progress;
	
	private bool goingForward = true;

	//对象需要正面，模型朝前
	void Update () {
		if (goingForward) {
			progress += Time.deltaTime / duration;
			if (progress > 1f) {
				if (mode == SplineWalkerMode.Once) {
					progress = 1f;
				}
				else if (mode == SplineWalkerMode.Loop) {
					progress -= 1f;
				}

				else {
					// Reflects the overshoot: progress 1.1 becomes 0.9 and the walk reverses. The
					// backward branch mirrors this at 0.
					progress = 2f - progress;
					goingForward = false;
				}
			}
		}
		
		else {
			progress -= Time.deltaTime / duration;
			if (progress < 0f) {
				progress = -progress;
				goingForward = true;
			}
		}
		
		Vector3 position = spline.GetPoint(progress);
		
		transform.localPosition = position;
		
		if (lookForward) {

			if (!turnDirection) {

				// Without turnDirection the object looks at a point behind it on the tangent, so
				// its forward axis points toward decreasing progress. This facing does not flip
				// while walking back.
				transform.LookAt(position - spline.GetDirection(progress));
			}
			else {
				transform.LookAt(position + spline.GetDirection(progress));
			}
		}
	}
}
