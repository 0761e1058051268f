/*
 * Instant element that records which script on which named object to enable or disable; it
 * declares only the data and the instant mode.
 */
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 开启脚本
    /// </summary>
    [PlotBehaviour(Label = "Script Enable")]
    public class PlotEventScriptEnable : PlotElement
    {
        [PlotVariable]
        public string ObjectName = string.Empty;

        [PlotVariable]
        public string ScriptName = string.Empty;

        [PlotVariable]
        public bool Enable = true;

        public PlotEventScriptEnable()
        {
            ElementMode = PlotElementMode.Instant;
        }
    }
}
