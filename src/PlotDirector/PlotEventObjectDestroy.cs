/*
 * Hides a pooled object, found by name, at the element's start time. The element is instant. Begin
 * turns the object inactive, and Sample calls Begin when a jump lands past the start before the
 * element has started.
 */
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Object Destroy")]
    public class PlotEventObjectDestroy : PlotElement, PlotEvent.IPlotEventBase, PlotEvent.IPlotEventObject
    {
        [PlotVariable]
        public string ObjectName = string.Empty;
        private GameObject TargetObject;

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

        public PlotEventObjectDestroy()
        {
            ElementMode = PlotElementMode.Instant;
        }

        public override void Begin()
        {
            base.Begin();
            // The object is deactivated rather than destroyed, so the GameObject itself remains in
            // the scene.
            targetGameObject.SetActive(false);
        }

        public override void Sample(float time, float preTime)
        {
            base.Sample(time, preTime);
            if (time > 0 && CurrentState < TimeLineElementState.Started)
            {
                Begin();
            }
        }
    }
}
