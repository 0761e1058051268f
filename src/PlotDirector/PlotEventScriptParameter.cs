/*
 * Pairs an object name and a script name with one parameter value on the inherited parameter
 * element, adding data only.
 */
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 参数
    /// </summary>
    [PlotBehaviour(Label = "Script Parameter")]
    public class PlotEventScriptParameter : EventBaseParameter
    {
        [PlotVariable]
        public string ObjectName = string.Empty;

        [PlotVariable]
        public string ScriptName = string.Empty;

        [PlotVariable]
        public PlotParameter Parameter = new PlotParameter();
    }
}
