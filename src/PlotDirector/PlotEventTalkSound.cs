using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 播放音乐
    /// </summary>
    [PlotBehaviour(Label = "Talk Sound")]
    public class PlotEventTalkSound : EventBaseSound
    {
    }
}
