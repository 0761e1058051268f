/*
 * Delegate type for cutscene handlers that take a sender object and CutsceneEventArgs.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using CinemaDirector.Helpers;

namespace CinemaDirector
{
    public delegate void CutsceneHandler(object sender, CutsceneEventArgs e);
}
