using UnityEngine;

namespace PlotDirector.BaseAction
{
    /// <summary>
    /// 组件类型的元素的行为基类
    /// </summary>
    public class PlotActionComponent : PlotActionBase, PlotActionComponentBase
    {
        /// <summary>
        /// This enum is private and no member reads it. ActionInvoke returns its argument
        /// unchanged.
        /// </summary>
        private enum ActionModeType
        {
            Add,
            Get,
            Remove
        }

        public Component TargetComponent;
        public string ComponentName = string.Empty;

        public Component ActionInvoke(Component component)
        {
            return component;
        }
    }
}
