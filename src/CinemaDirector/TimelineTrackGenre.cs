/*
 * Timeline track kinds, valued 0 to 4 from GlobalTrack to ShotTrack in declared order.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace CinemaDirector
{
    public enum TimelineTrackGenre
    {
        GlobalTrack,
        ActorTrack,
        MultiActorTrack,
        CharacterTrack,
        ShotTrack,
    }
}
