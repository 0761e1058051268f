/*
 * Spline walker travel modes: once, loop, or back and forth, valued 0 to 2.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;


public enum SplineWalkerMode
{
    Once,
    Loop,
    PingPong
}
