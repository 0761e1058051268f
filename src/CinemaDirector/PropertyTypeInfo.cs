/*
 * Property value kinds in alphabetical order; None is 5, so the default value is Color.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace CinemaDirector
{
    public enum PropertyTypeInfo
    {
		Color,
		Double,
		Float,
		Int,
		Long,
		None,
		Quaternion,
		Vector2,
		Vector3,
		Vector4,
    }
}
