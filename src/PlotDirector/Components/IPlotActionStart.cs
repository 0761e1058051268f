/*
 * Start hook that receives only the plot event, with no timing arguments.
 */
namespace PlotDirector.Components
{
    /// <summary>
    /// 剧情控制事件继承器,PlotActionMono的Start函数在默认情况下，将会根据继承关系依次调用该方法
    /// </summary>
    public interface IPlotActionStart
    {
        void Start(PlotEvent.IPlotEventBase plotEvent);
    }
}
