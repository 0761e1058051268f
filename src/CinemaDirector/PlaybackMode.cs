/*
 * Where playback is allowed: disabled, runtime, edit mode or both, with Disabled as 0.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace CinemaDirector
{
    public enum PlaybackMode
    {
        Disabled,
        Runtime,  //运行时
        EditMode,  //编辑模式
        RuntimeAndEdit, //运行时和编辑时
    }
}
