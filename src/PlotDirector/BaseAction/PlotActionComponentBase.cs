/*
 * Action contract that takes a Component and returns a Component, extending PlotActionBase.
 */
using UnityEngine;

namespace PlotDirector.BaseAction
{
    /// <summary>
    /// 剧情行动：以Component为基础操作对象的行动，（将会成为新生成的对象的基础）
    /// </summary>
    public interface PlotActionComponentBase : PlotActionBase
    {
        UnityEngine.Component ActionInvoke(UnityEngine.Component component);
    }
}
