/*
 * Named parameter with one value slot for each supported type: int, float, string and bool. Type
 * says which slot applies, and nothing here clears the other slots.
 */
using System;
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 参数类
    /// </summary>
    [Serializable]
    public class PlotParameter
    {
        public enum ParameterType
        {
            Int,
            Float,
            String,
            Bool,
        }


        [PlotVariable]
        public int ValueInt;

        [PlotVariable]
        public float ValueFloat;

        [PlotVariable]
        public string ValueString = string.Empty;

        [PlotVariable]
        public bool ValueBool = true;

        [PlotVariable]
        public string Name = string.Empty;

        [PlotVariable]
        public ParameterType Type = ParameterType.Float;

        public PlotParameter()
        {
        }
    }
}
