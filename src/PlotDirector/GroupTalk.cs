using System;

namespace PlotDirector
{
    /// <summary>
    /// 对话管理对象
    /// </summary>
    [PlotBehaviour(Label = "Dialog", Behaviours = new Type[] { typeof(TimeLineTalk) })]
    public class GroupTalk : PlotContainer
    {
    }
}
