/*
 * Two choices, Revert as 0 and Finalize as 1, used by IRevertable's two mode properties.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using CinemaDirector.Helpers;

namespace CinemaDirector
{
    public enum RevertMode
    {
        Revert,
        Finalize,
    }
}
