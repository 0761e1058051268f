/*
 * How playback starts; None is last at 2, so the default value is OnStart.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace CinemaDirector
{
    public enum StartMethod
    {
        OnStart,
        OnTrigger,
        None,
    }
}
