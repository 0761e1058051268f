/*
 * An instant element that sets the active state of the pooled object named ObjectName. Begin
 * applies Active, Reset applies its opposite, and Sample calls Begin whenever the local time is
 * positive.
 */
using System;
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 显示影藏物体
    /// </summary>
    [PlotBehaviour(Label = "Object Show Hide")]
    public class PlotEventObjectShowHide : PlotElement
    {
        public GameObject TargetObject = null;

        [PlotVariable]
        public string ObjectName = string.Empty;

        [PlotVariable]
        public bool Active = true;

        public PlotEventObjectShowHide()
        {
            ElementMode = PlotElementMode.Instant;
        }

        public override float sampleOrderTime
        {
            get
            {
                return StartTime;
            }
        }

        public GameObject targetGameObject
        {
            get
            {
                return Cutscene.objectPool.Get(ObjectName);
            }
        }

        /// <summary>
        /// 变量命令开始
        /// </summary>
        public override void Begin()
        {
            base.Begin();

            targetGameObject.SetActive(Active);
        }

        public override void Reset()
        {
            base.Reset();

            // Reset sets the object to the opposite of Active, so scrubbing back before the start
            // undoes the show or hide.
            targetGameObject.SetActive(!Active);
        }

        /// <summary>
        /// 每帧调用
        /// </summary>
        /// <param name="time"></param>
        /// <param name="preTime"></param>
        public override void Sample(float time, float preTime)
        {
            base.Sample(time, preTime);

            // Begin runs on every sample with positive time, so repeated samples reapply the same
            // state rather than toggling it.
            if (time > 0.0f)
            {
                Begin();
            }
        }
    }
}
