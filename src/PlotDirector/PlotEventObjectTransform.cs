/*
 * An instant element that applies the inherited SetTransform to the pooled object named ObjectName
 * when it begins. Sample starts it once the local time is positive and the state has not yet
 * reached Playing.
 */
using System;
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 物体变换
    /// </summary>
    [PlotBehaviour(Label = "Object Transform")]
    public class PlotEventObjectTransform : EventBaseTransform
    {
        [PlotVariable]
        public string ObjectName = string.Empty;

        public PlotEventObjectTransform()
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

            // The target is fetched from the pool on each call, so the object must already be in
            // the pool when Begin runs.
            SetTransform(targetGameObject.transform);
        }

        /// <summary>
        /// 每帧调用
        /// </summary>
        /// <param name="time"></param>
        /// <param name="preTime"></param>
        public override void Sample(float time, float preTime)
        {
            base.Sample(time, preTime);

            // The transform is reapplied only while CurrentState is below Playing.
            if (time > 0.0f && CurrentState < ProgressState.Playing)
            {
                Begin();
            }
        }
    }
}
