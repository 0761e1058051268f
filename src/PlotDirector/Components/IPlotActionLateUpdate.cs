/*
 * Late-update hook taking the current plot event plus time and deltaTime values.
 */
namespace PlotDirector.Components
{
    /// <summary>
    /// 剧情控制事件继承器,PlotActionMono的LateUpdate函数在默认情况下，将会根据继承关系依次调用该方法
    /// </summary>
    public interface IPlotActionLateUpdate
    {
        void LateUpdate(PlotEvent.IPlotEventBase plotEvent, float time, float deltaTime);
    }
}
