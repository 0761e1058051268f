/*
 * Moves a pooled object under another pooled object when the element starts. Both objects are
 * found by name on every access. Begin assigns the parent, Sample repeats that for any time past
 * zero, and Reset passes the object to the pool's UnParent.
 */
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Object Parent")]
    public class PlotEventObjectParent : PlotElement, PlotEvent.IPlotEventBase, PlotEvent.IPlotEventObject
    {
        [PlotVariable]
        public string ObjectName = string.Empty;
        [PlotVariable]
        public string ParentName = string.Empty;

        public PlotEventObjectParent()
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

        public GameObject parentGameObject
        {
            get
            {
                return Cutscene.objectPool.Get(ParentName);
            }

        }

        public override float sampleOrderTime
        {
            get
            {
                return StartTime;
            }
        }

        public override void Begin()
        {
            base.Begin();
            // Assigning transform.parent keeps the object's world position, rotation and scale, so
            // it stays where it is in the scene.
            targetGameObject.transform.parent = parentGameObject.transform;
        }

        public override void Reset()
        {
            base.Reset();
            Cutscene.objectPool.UnParent(targetGameObject);
        }

        public override void Sample(float time, float preTime)
        {
            base.Sample(time, preTime);
            // There is no state check here, so every sample past the start assigns the parent
            // again; doing so with the same parent changes nothing.
            if (time > 0)
            {
                Begin();
            }
        }
    }
}
