/*
 * Pairs an object name and a script name with a parameter curve on the inherited curve element;
 * the class adds data only.
 */
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 脚本参数曲线
    /// </summary>
    [PlotBehaviour(Label = "Script EventCurve")]
    public class PlotEventScriptCurve : EventBaseParamterCurve
    {
        [PlotVariable]
        public string ObjectName = string.Empty;

        [PlotVariable]
        public string ScriptName = string.Empty;

        [PlotVariable]
        public PlotParameterCurve Curve = new PlotParameterCurve();
    }
}
