/*
 * Instant element tied to a pooled object by name. Begin does only the base element work, and
 * Sample calls it when a jump lands past the start before the element has started. Reset returns
 * the object's transform to the origin with identity rotation and unit scale. This class does not
 * read IndexName, Original or IsClone.
 */
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Object Load")]
    public class PlotEventObjectLoad : EventBaseObjectLoad
    {
        [PlotVariable]
        public string IndexName = string.Empty;
        [PlotVariable]
        public string Original = string.Empty;
        [PlotVariable]
        public bool IsClone = false;

        private GameObject TargetObject;

        public GameObject targetGameObject
        {
            get
            {
                return Cutscene.objectPool.Get(ObjectName);
            }
        }

        public PlotEventObjectLoad()
        {
            // Instant mode is set for every new element of this type.
            ElementMode = PlotElementMode.Instant;
        }

        public override void Begin()
        {
            base.Begin();
        }

        public override void Sample(float time, float preTime)
        {
            base.Sample(time, preTime);
            if (time > 0 && CurrentState < TimeLineElementState.Started)
            {
                Begin();
            }
        }

        public override float sampleOrderTime
        {
            get
            {
                return StartTime;
            }
        }

        public override void Reset()
        {
            base.Reset();

            //TimeLine 结束，主动重置起始位置和方向，否则下次播放起始位没有重置到正确位置
            targetGameObject.transform.position = Vector3.zero;
            targetGameObject.transform.rotation = Quaternion.identity;
            targetGameObject.transform.localScale = Vector3.one;
        }
    }
}
