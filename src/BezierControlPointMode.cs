/*
 * Three modes for Bezier control points, valued 0 to 2 in declared order.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public enum BezierControlPointMode
{
    Free,
    Aligned,
    Mirrored,
}
