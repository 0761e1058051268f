using System;
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 对话容器
    /// </summary>
    [PlotBehaviour(Label = "Talk", Behaviours = new Type[] { typeof(PlotEventTalk),
                                                             typeof(PlotEventScreenWords),
                                                             typeof(PlotEventTalkSound)
                                                           })]
    public class TimeLineTalk : PlotContainer
    {
    }
}
