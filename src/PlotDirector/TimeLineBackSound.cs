using System;
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 后台声音事件组
    /// </summary>
    [PlotBehaviour(Label = "Back Sound", Behaviours = new Type[]
{
    typeof(PlotEventBackMusic),
    typeof(PlotEventBackSound)
})]
    public class TimeLineBackSound : PlotContainer
    {

    }

}
