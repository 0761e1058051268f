/*
 * Internal contract for cutscene items that expose a parameterless Bake operation.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace CinemaDirector.Helpers
{
    internal interface IBakeable
    {
        void Bake();
    }
}
