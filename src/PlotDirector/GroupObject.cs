using System;

namespace PlotDirector
{
    /// <summary>
    /// 角色管理对象
    /// </summary>
    [PlotBehaviour(Label = "Object", Behaviours = new Type[] { typeof(TimeLineObject), typeof(TimeLineScript) })]
    public class GroupObject : PlotContainer
    {
    }
}
