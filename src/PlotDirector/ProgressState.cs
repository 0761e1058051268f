/*
 * Int copies of PlotElement.PlotElementState values, so int-typed states compare without a cast;
 * Playing and TimeLineElementState.Started both hold the Started value.
 */
namespace PlotDirector
{
    /// <summary>
    /// 剧情元素进度，取PlotElement.PlotElementState的值，与int的CurrentState比较
    /// </summary>
    public static class ProgressState
    {
        public const int Playing = (int)PlotElement.PlotElementState.Started;
        public const int End = (int)PlotElement.PlotElementState.Ended;
    }

    /// <summary>
    /// 时间轴元素状态，取PlotElement.PlotElementState的值
    /// </summary>
    public static class TimeLineElementState
    {
        public const int Started = (int)PlotElement.PlotElementState.Started;
    }
}
