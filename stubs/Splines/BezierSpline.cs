// Stands in for the spline component the walkers follow: cubic Bezier curves joined end to end.
using UnityEngine;

/// <summary>
/// Control points 0,3,6.. are the curve ends; the points either side of an end are its handles, and
/// each end has a mode that keeps its two handles free, aligned or mirrored. Points are local;
/// GetPoint gives world space like BezierCurve.
/// </summary>
public class BezierSpline : MonoBehaviour
{
	private Vector3[] points;
	private BezierControlPointMode[] modes;
	private bool loop;

	public int ControlPointCount { get { return points.Length; } }

	public int CurveCount { get { return (points.Length - 1) / 3; } }

	/// <summary>A loop joins the last end to the first, which then share one point and one mode.</summary>
	public bool Loop
	{
		get { return loop; }
		set
		{
			loop = value;
			if (value)
			{
				modes[modes.Length - 1] = modes[0];
				SetControlPoint(0, points[0]);
			}
		}
	}

	public void Reset()
	{
		points = new Vector3[] { new Vector3(1f, 0f, 0f), new Vector3(2f, 0f, 0f), new Vector3(3f, 0f, 0f), new Vector3(4f, 0f, 0f) };
		modes = new BezierControlPointMode[] { BezierControlPointMode.Free, BezierControlPointMode.Free };
	}

	/// <summary>Appends a curve continuing one unit per point along x, with the last end's mode.</summary>
	public void AddCurve()
	{
		Vector3 point = points[points.Length - 1];
		System.Array.Resize(ref points, points.Length + 3);
		for (int i = points.Length - 3; i < points.Length; i++)
		{
			point.x += 1f;
			points[i] = point;
		}
		System.Array.Resize(ref modes, modes.Length + 1);
		modes[modes.Length - 1] = modes[modes.Length - 2];
		EnforceMode(points.Length - 4);
		if (loop)
		{
			points[points.Length - 1] = points[0];
			modes[modes.Length - 1] = modes[0];
			EnforceMode(0);
		}
	}

	/// <summary>Moving an end carries its handles along; on a loop the first and last end move together.</summary>
	public void SetControlPoint(int index, Vector3 point)
	{
		if (index % 3 == 0)
		{
			Vector3 delta = point - points[index];
			if (loop && (index == 0 || index == points.Length - 1))
			{
				points[1] += delta;
				points[points.Length - 2] += delta;
				points[0] = point;
				points[points.Length - 1] = point;
			}
			else
			{
				if (index > 0) points[index - 1] += delta;
				if (index + 1 < points.Length) points[index + 1] += delta;
			}
		}
		points[index] = point;
		EnforceMode(index);
	}

	public void SetControlPointMode(int index, BezierControlPointMode mode)
	{
		int modeIndex = (index + 1) / 3;
		modes[modeIndex] = mode;
		if (loop)
		{
			if (modeIndex == 0) modes[modes.Length - 1] = mode;
			else if (modeIndex == modes.Length - 1) modes[0] = mode;
		}
		EnforceMode(index);
	}

	/// <summary>Keeps the handle opposite the one just set in line with it (Aligned, own length) or its mirror image (Mirrored).</summary>
	private void EnforceMode(int index)
	{
		int modeIndex = (index + 1) / 3;
		BezierControlPointMode mode = modes[modeIndex];
		if (mode == BezierControlPointMode.Free || !loop && (modeIndex == 0 || modeIndex == modes.Length - 1))
			return;
		int middle = modeIndex * 3;
		int fixedIndex, enforcedIndex;
		if (index <= middle)
		{
			fixedIndex = middle - 1;
			enforcedIndex = middle + 1;
		}
		else
		{
			fixedIndex = middle + 1;
			enforcedIndex = middle - 1;
		}
		if (fixedIndex < 0) fixedIndex = points.Length - 2;
		if (enforcedIndex < 0) enforcedIndex = points.Length - 2;
		if (fixedIndex >= points.Length) fixedIndex = 1;
		if (enforcedIndex >= points.Length) enforcedIndex = 1;
		Vector3 tangent = points[middle] - points[fixedIndex];
		if (mode == BezierControlPointMode.Aligned)
			tangent = tangent.normalized * (points[middle] - points[enforcedIndex]).magnitude;
		points[enforcedIndex] = points[middle] + tangent;
	}

	/// <summary>t from 0 to 1 runs over all curves, each taking an equal share.</summary>
	public Vector3 GetPoint(float t)
	{
		int i = CurveAt(ref t);
		return transform.TransformPoint(Bezier.GetPoint(points[i], points[i + 1], points[i + 2], points[i + 3], t));
	}

	public Vector3 GetVelocity(float t)
	{
		int i = CurveAt(ref t);
		return transform.TransformPoint(Bezier.GetFirstDerivative(points[i], points[i + 1], points[i + 2], points[i + 3], t)) - transform.position;
	}

	public Vector3 GetDirection(float t)
	{
		return GetVelocity(t).normalized;
	}

	/// <summary>First point index of the curve holding spline position t, and t within that curve.</summary>
	private int CurveAt(ref float t)
	{
		if (t >= 1f)
		{
			t = 1f;
			return points.Length - 4;
		}
		t = Mathf.Clamp01(t) * CurveCount;
		int i = (int)t;
		t -= i;
		return i * 3;
	}
}
