/*
 * Places the parent of the cutscene camera at the inherited fixed position, rotation and scale.
 * This happens on Begin and on every sample inside the event, and nothing is undone on End or
 * Reset.
 */
using PlotDirector.PlotEvent;
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Transform")]
    public class PlotEventCameraTransform : EventBaseTransform, IPlotEventBase, IPlotEventCamera, IPlotEventObject
    {
        [PlotVariable]
        public bool ProfessionDeviation;

        public PlotEventCameraTransform()
        {
        }

        public Camera targetCamera
        {
            get
            {
                return this.Cutscene.currentCamera;
            }
        }

        public UnityEngine.GameObject targetGameObject
        {
            get
            {
                // A camera without a parent makes this getter throw before Begin's null check can
                // run.
                return targetCamera.transform.parent.gameObject;
            }
        }

        public override void Begin()
        {
            base.Begin();

            Debug.Log("<color=yellow>Transform</color>");
            Debug.Log(targetGameObject);
            if (targetGameObject != null)
            {
                this.SetTransform(targetGameObject.transform);
            }
        }

        public override void Sample(float time, float preTime)
        {
            Debug.Log("time = >" + time + " => " + preTime);
            base.Sample(time, preTime);

            // Outside the range nothing is applied or undone; the rig stays where the last
            // placement left it.
            if (time >= 0f && time < this.Duration)
            {
                this.SetTransform(targetGameObject.transform);
            }
        }

        public override void Reset()
        {
            base.Reset();
        }
    }
}
