using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// ObjectName is only stored here. Nothing reads it.
    /// </summary>
    public class EventBaseObjectLoad : PlotElement
    {

        [PlotVariable]
        public string ObjectName = string.Empty;

        public EventBaseObjectLoad()
        {
        }
    }

}
