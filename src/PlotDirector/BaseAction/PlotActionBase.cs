namespace PlotDirector.BaseAction
{
    /// <summary>
    /// 剧情行动的共同根
    /// </summary>
    public interface PlotActionBase
    {
    }
}
