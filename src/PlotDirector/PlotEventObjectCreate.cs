/*
 * Places a pooled object by name when the element starts. Begin resolves the object and, when
 * SetParent is on, its parent; SetObject then renames the object and sets its active state, parent
 * and transform. Sample calls Begin when the timeline is past the start but the element has not
 * yet started. Reset puts the transform back to the origin with unit scale.
 */
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Object Create")]
    public class PlotEventObjectCreate : EventBaseObjectLoad, PlotEvent.IPlotEventBase, PlotEvent.IPlotEventObject
    {
        [PlotVariable]
        public string IndexName = string.Empty;
        [PlotVariable]
        public bool Active = true;
		[PlotVariable]
		public bool SetParent = false;
		[PlotVariable]
		public string ParentName = string.Empty;
        [PlotVariable]
        public bool SetTrans = true;
        [PlotVariable]
        public Vector3 Position = Vector3.zero;
        [PlotVariable]
        public Vector3 Rotation = Vector3.zero;
        [PlotVariable]
        public Vector3 LocalScale = Vector3.one;

        public PlotEventObjectCreate()
        {
        }

        /// <summary>
        /// Returns null when ObjectName is empty.
        /// </summary>
        public GameObject targetGameObject
        {
            get
            {
                return (string.IsNullOrEmpty(ObjectName) ? null : Cutscene.objectPool.Get(ObjectName));
            }
        }

		public GameObject parentGameObject
		{
			get
			{
                return (string.IsNullOrEmpty(ParentName) ? null : Cutscene.objectPool.Get(ParentName));
            }
		}

        public override float sampleOrderTime
        {
            get { return StartTime; }
        }

        private void SetObject(GameObject go, GameObject parentGo)
        {
            if (go == null)
            {
                return;
            }

            // Turning the object off before applying Active makes an object that is already active
            // go through a disable and enable cycle, so its components run OnDisable and OnEnable
            // again.
            go.SetActive(false);
            go.SetActive(Active);
            go.name = ObjectName;
			// Begin passes a parent only when SetParent is on; a null parent, from SetParent off
			// or an empty ParentName, leaves the object's current parent unchanged.
			if (parentGo != null)
			{
				go.transform.parent = SetParent ? parentGo.transform : Cutscene.gameObject.transform;
			}

            // Position and rotation are set in world space and scale in local space. Rotation is
            // in Euler degrees, so (0, 90, 0) turns the object's forward axis to world +X.
            if (SetTrans)
            {
                go.transform.position = Position;
                go.transform.rotation = Quaternion.Euler(Rotation);
                go.transform.localScale = LocalScale;
            }
        }

        public override void Begin()
        {
            base.Begin();
            if (SetParent)
            {
                SetObject(targetGameObject, parentGameObject);
            }
            else
            {
                SetObject(targetGameObject, null);
            }
        }

        public override void Sample(float time, float preTime)
        {
            base.Sample(time, preTime);
            // Catches up when a jump lands past the start; the state check keeps this from
            // repeating once the element counts as started.
            if (time > 0 && CurrentState < TimeLineElementState.Started)
            {
                Begin();
            }
        }

        public override void Reset()
        {
            base.Reset();

            //TimeLine 结束，主动重置起始位置和方向，否则下次播放起始位没有重置到正确位置
            if (targetGameObject != null)
            {
                // The null check above is needed because targetGameObject returns null for an
                // empty ObjectName.
                targetGameObject.transform.position = Vector3.zero;
                targetGameObject.transform.rotation = Quaternion.identity;
                targetGameObject.transform.localScale = Vector3.one;
            }
        }
    }
}
