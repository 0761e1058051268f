/*
 * Container for camera events. Its attribute lists transform, path, mask, shock, parameter,
 * blink-eye and follow events as its behaviours. Its Sample override gathers the child transform
 * and path events and then passes the time on to the base container's Sample.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 镜头事件组
    /// </summary>
    [PlotBehaviour(Label = "Camera", Behaviours = new Type[]
{
    typeof(PlotEventCameraTransform),
    typeof(PlotEventCameraPath),

    typeof(PlotEventCameraMask),
    typeof(PlotEventCameraShock),

    typeof(PlotEventCameraParameter),
    typeof(PlotEventCameraEffectBlinkEye),

    typeof(PlotEventCameraFollow)
})]
    public class TimeLineCamera : PlotContainer
    {
        public override void Sample(float time, float preTime)
        {
            var comps = new List<PlotElement>();
            comps.AddRange(this.gameObject.GetComponentsInChildren<PlotEventCameraTransform>());
            comps.AddRange(this.gameObject.GetComponentsInChildren<PlotEventCameraPath>());
            base.Sample(time, preTime);
        }
    }

}
