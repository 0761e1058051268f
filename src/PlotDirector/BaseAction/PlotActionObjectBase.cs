using UnityEngine;

namespace PlotDirector.BaseAction
{
    /// <summary>
    /// 剧情行动：以GameObject为基础操作对象的行动。（新生成的对象以GameObject为基础，不使用这种方式）
    /// </summary>
    public interface PlotActionObjectBase : PlotActionBase
    {
        /// <summary>
        /// 剧情行动：以GameObject为基础操作对象的行动。（不建议主角用）
        /// </summary>
        GameObject ActionInvoke(GameObject go);
    }
}
