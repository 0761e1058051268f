/*
 * Contract for tracks that expose a single actor Transform through a read-only property.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using CinemaDirector.Helpers;

namespace CinemaDirector {
    public interface IActorTrack
    {
        Transform Actor { get; }
    }
}
