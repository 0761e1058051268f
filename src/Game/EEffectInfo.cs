/*
 * Hit effect values, Miss 1 and Critical 2, on distinct bits; no member is 0, so a default value
 * matches neither.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    public enum EEffectInfo
    {
        eEffect_Miss = 1,
        eEffect_Critical = 2,
    }
}
