/*
 * Moves a pooled object along the path inherited from EventBaseTransformPath, resolving the object
 * by name on each call. Begin places it at time 0, Loop and Sample place it at the current element
 * time, and End places it at Duration. This class does not read OnGround or OffSetY.
 */
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Object Path")]
    public class PlotEventObjectPath : EventBaseTransformPath, PlotEvent.IPlotEventBase, PlotEvent.IPlotEventObject
    {
        [PlotVariable]
        public string ObjectName = string.Empty;

        [PlotVariable]
        public bool OnGround = false;
        [PlotVariable]
        public float OffSetY = 0;

        public PlotEventObjectPath()
        {
            // Property mode is set on construction for every new path element.
            ElementMode = PlotElementMode.Property;
        }

        public override float sampleOrderTime
        {
            get
            {
                // Unlike the instant object elements, this element reports EndTime as its sample
                // ordering time.
                return EndTime;
            }
        }

        public GameObject targetGameObject
        {
            get
            {
                return Cutscene.objectPool.Get(ObjectName);
            }
        }

        public override void Begin()
        {
            base.Begin();
            SetTransform(targetGameObject.transform, 0);
        }

        public override void Loop(float time, float deltaTime)
        {
			base.Loop(time, deltaTime);
			SetTransform(targetGameObject.transform, time);
        }

        public override void End()
        {
            base.End();
            SetTransform(targetGameObject.transform, Duration);
        }

        public override void Sample(float time, float previousTime)
        {
            base.Sample(time, previousTime);
            SetTransform(targetGameObject.transform, time);
        }
    }
}
