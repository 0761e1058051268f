namespace PlotDirector.PlotEvent
{
    /// <summary>
    /// 剧情事件基础：所有剧情事件接口的共同根
    /// </summary>
    public interface IPlotEventBase
    {
    }
}
