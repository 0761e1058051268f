using UnityEngine;
namespace PlotDirector
{
    /// <summary>
    /// 后台声音
    /// </summary>
    [PlotBehaviour(Label = "Back Sound")]
    public class PlotEventBackSound : EventBaseSound
    {

    }

}
