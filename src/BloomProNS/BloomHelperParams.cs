/*
 * Serializable bloom settings: threshold, intensity and softness, each clamped to a range in the
 * Inspector, plus a quality choice.
 */
using System;
using UnityEngine;

namespace BloomProNS
{
    [Serializable]
    public class BloomHelperParams
    {
        [Range(0f,0.99f)] public float BloomThreshold = 0.8f;
        [Range(0f,3f)] public float BloomIntensity = 1.5f;
        [Range(0.01f, 3f)] public float BloomSoftness = 0.5f;
        public EffectsQuality Quality;

    }
}
