/*
 * Internal contract that combines a settable CanOptimize flag with an Optimize call.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace CinemaDirector
{
    internal interface IOptimizable
    {
        bool CanOptimize { get; set; }
        void Optimize();
    }
}
