/*
 * Sound element that adds an object name and an attach flag to the inherited sound settings;
 * nothing here reads them.
 */
using System;
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 播放音频
    /// </summary>
    [PlotBehaviour( Label = "Object Sound" )]
    public class PlotEventObjectSound : EventBaseSound
    {
        [PlotVariable]
        public bool AttachedObject = false;

        [PlotVariable]
        public string ObjectName = string.Empty;
    }
}
