/*
 * Moves the parent of the cutscene camera with the inherited path transform. It puts the parent at
 * the path's time-0 pose on Begin and Reset, at the event's current time during Loop and Sample,
 * and at the full-duration pose on End.
 */
using PlotDirector.PlotEvent;
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Path")]
    public class PlotEventCameraPath : EventBaseTransformPath, IPlotEventBase, IPlotEventCamera, IPlotEventObject
    {
        [PlotVariable]
        public bool ProfessionDeviation;

        public PlotEventCameraPath()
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
                // The camera's parent is moved, leaving the camera's own local offset free for the
                // shock event. A camera without a parent makes this getter throw.
                return targetCamera.transform.parent.gameObject;
            }
        }

        public override void Begin()
        {

            // The rig is placed before base.Begin runs, unlike the other camera events, which call
            // the base first.
            this.SetTransform(targetGameObject.transform, 0f);
            base.Begin();
        }

        public override void Loop(float time, float deltaTime)
        {
            base.Loop(time, deltaTime);
            this.SetTransform(targetGameObject.transform, time);
        }

        public override void End()
        {
            this.SetTransform(targetGameObject.transform, this.Duration);
            base.End();
        }

        public override void Sample(float time, float previousTime)
        {
            base.Sample(time, previousTime);

            // The lower bound tests CurrentTime while the upper bound tests time; outside the range
            // End snaps the rig to the path end.
            if (this.CurrentTime < 0f || time >= this.Duration)
            {
                this.End();
                return;
            }

            // Inside the range, the rig takes the path pose at the scrubbed time.
            this.SetTransform(targetGameObject.transform, time);
        }

        public override void Reset()
        {
            base.Reset();
            this.SetTransform(targetGameObject.transform, 0f);
        }
    }
}
