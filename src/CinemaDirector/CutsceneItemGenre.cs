/*
 * Kinds of cutscene items; values run 0 to 8 in declared order, with ComponentItem last at 8.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using CinemaDirector.Helpers;

namespace CinemaDirector
{
    public enum CutsceneItemGenre
    {
        ActorItem,
        AudioClipItem,
        CameraShot,
        CurveClipItem,
        GlobalItem,
        MecanimItem,
        MultiActorCurveClipItem,
        TransformItem,
		ComponentItem,
    }
}
