/*
 * Categories of runtime objects, valued 0 to 6, with Cutscene first and HitZones last.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace CinemaDirector
{
    public enum RunTimeObjectType
    {
        Cutscene,
        ParticleSystemPrefabs,
        RunTimeObjects,
        Effects,
        TargetCharacters,
        SelfCharacters,
        HitZones,
    }
}
