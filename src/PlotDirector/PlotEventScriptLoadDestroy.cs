/*
 * Instant element that names an object, a script and whether to add it, remove it or add it for a
 * time; no code here acts on these fields.
 */
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 挂载-移除脚本控制
    /// </summary>
    [PlotBehaviour(Label = "Script LoadDestroy")]
    public class PlotEventScriptLoadDestroy : PlotElement
    {
        public enum ModeType
        {
            Add = 0,
            Remove = 1,
            AddForTime = 2
        }

        [PlotVariable]
        public ModeType Mode = ModeType.Add;

        [PlotVariable]
        public string ObjectName = string.Empty;

        [PlotVariable]
        public string ScriptName = string.Empty;

        public PlotEventScriptLoadDestroy()
        {
            ElementMode = PlotElementMode.Instant;
        }
    }
}
