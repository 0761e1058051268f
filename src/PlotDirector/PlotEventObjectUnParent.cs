/*
 * An instant element that, on Begin, asks the cutscene's object pool to unparent the object named
 * ObjectName. It has no Sample or Reset override of its own.
 */
using System;
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 移除关联
    /// </summary>
    [PlotBehaviour(Label = "Object UnParent")]
    public class PlotEventObjectUnParent : PlotElement
    {
        [PlotVariable]
        public string ObjectName = string.Empty;

        public PlotEventObjectUnParent()
        {
            ElementMode = PlotElementMode.Instant;
        }

        public GameObject targetGameObject
        {
            get
            {
                return Cutscene.objectPool.Get(ObjectName);
            }
        }

        public override float sampleOrderTime
        {
            get
            {
                return StartTime;
            }
        }

        /// <summary>
        /// 变量命令开始
        /// </summary>
        public override void Begin()
        {
            base.Begin();

            // The pool does the detaching, given whatever object it returns for ObjectName.
            Cutscene.objectPool.UnParent(targetGameObject);
        }
    }
}
