using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 脚本事件管理
    /// </summary>
    [PlotBehaviour(Label = "Script Manager")]
    public class PlotEventScriptManager : PlotElement
    {
    }
}
