/*
 * Internal contract that pairs separate editor and runtime revert modes with a CacheState call
 * returning RevertInfo records.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace CinemaDirector.Helpers
{
    internal interface IRevertable
    {
        RevertMode EditorRevertMode { get; set; }
        RevertMode RuntimeRevertMode { get; set; }
        RevertInfo[] CacheState();
    }
}
