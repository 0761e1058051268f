/*
 * Quality levels ordered from High as 0 down to Fastest as 3.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace BloomProNS
{
    public enum EffectsQuality
    {
        High,
        Normal,
        Fast,
        Fastest
    }
}
