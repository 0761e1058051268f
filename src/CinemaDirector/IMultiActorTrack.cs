/*
 * Contract for tracks that expose their actors as a list of Transforms through a read-only
 * property.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using CinemaDirector.Helpers;

namespace CinemaDirector {
    public interface IMultiActorTrack
    {
        List<Transform> Actors { get; }
    }
}
