using System;

namespace PlotDirector
{
    /// <summary>
    /// 脚本对象
    /// </summary>
    [PlotBehaviour(Label = "Script", Behaviours = new Type[] { typeof(PlotEventScriptManager),
                                                               typeof(PlotEventScriptLoadDestroy),
                                                               typeof(PlotEventScriptEnable),
                                                               typeof(PlotEventScriptCurve),
                                                               typeof(PlotEventScriptParameter),
                                                               typeof(PlotEventComponent), })]
    public class TimeLineScript : PlotContainer
    {
    }
}
