/*
 * Holds a target GameObject and three separate lists of action components as plain public data,
 * with no behaviour of its own.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PlotDirector
{
    /// <summary>
    /// 执行单个Cutscene组件里面的Action
    /// </summary>
    [PlotBehaviour(Label = "Component Base")]
    public class PlotEventComponent : PlotElement
    {
        public GameObject TargetObject = null;

        /// <summary>
        /// Each list starts empty rather than null, so callers can add to it without a null check.
        /// </summary>
        public List<BaseAction.PlotActionComponent> StartActions = new List<BaseAction.PlotActionComponent>();

        public List<BaseAction.PlotActionComponent> LoopActions = new List<BaseAction.PlotActionComponent>();

        public List<BaseAction.PlotActionComponent> EndActions = new List<BaseAction.PlotActionComponent>();
    }
}
