using UnityEngine;
using System;

namespace PlotDirector
{
    /// <summary>
    /// Plot变量的类型
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum |
                    AttributeTargets.Class |
                    AttributeTargets.Field |
                    AttributeTargets.Property)]
    public class PlotVariable : Attribute
    {

        /// <summary>
        /// 声明变量变化类型.都不能用可自定义
        /// </summary>
        public enum ModeType
        {
            /// <summary>
            /// 不改变
            /// </summary>
            None = 0,
            /// <summary>
            /// UnityEngine
            /// </summary>
            UnityBasic = 1,
            /// <summary>
            /// 集合类型 List Map等
            /// </summary>
            Collection = 2,
            /// <summary>
            /// 自定义类型
            /// </summary>
            Custom = 6
        }

        /// <summary>
        /// 用于定义PlotVariable的Type属性
        /// </summary>
        public Type PlotVariableType { get; set; }

        /// <summary>
        /// 用于定义PlotVariable的KeyType属性
        /// </summary>
        public Type KeyType { get; set; }

        /// <summary>
        /// 用于定义PlotVariable的ValueType属性
        /// </summary>
        public Type ValueType { get; set; }

        /// <summary>
        /// Label and Mode are public fields, so they can be given as named arguments wherever the
        /// attribute is applied.
        /// </summary>
        public string Label;
        /// <summary>
        /// Mode defaults to None when not given. The enum numbers jump from 2 to 6, so stored
        /// values depend on these exact constants.
        /// </summary>
        public ModeType Mode;
        
    }


    /// <summary>
    /// This derives from PlotVariable, so attribute lookups by the base type also match it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum |
        AttributeTargets.Class |
        AttributeTargets.Field |
        AttributeTargets.Property)]
    public class PlotEditorVariable : PlotVariable
    {

    }
}
