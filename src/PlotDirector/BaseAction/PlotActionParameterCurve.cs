/*
 * Component action with no state of its own; ActionInvoke passes the component straight back.
 */
using UnityEngine;

namespace PlotDirector.BaseAction
{
    /// <summary>
    /// 属性赋值元素的行为基类
    /// </summary>
    class PlotActionParameterCurve : PlotActionBase,PlotActionComponentBase
    {

        public Component ActionInvoke(Component component)
        {
            return component;
        }
    }
}
