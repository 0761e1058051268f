/*
 * Configures the pooled object named ObjectName at the element's start. Begin looks the object up
 * and sets its active state and name, reparents it when SetParent is set, and can also write its
 * position, rotation and scale. Sample triggers Begin once the local time is positive and the
 * state is still below Playing. Reset returns the transform to the origin, identity rotation and
 * unit scale. IndexName is not read by this code.
 */
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Object Special")]
    public class PlotEventObjectSpecialCreate : EventBaseObjectLoad
    {
        public enum SpecialObjectNames
        {
            MainCharacter = 0,
            Hand = 1
        };

        [PlotVariable]
        public SpecialObjectNames IndexName;

        [PlotVariable]
        public bool SetParent = false;

        [PlotVariable]
        public bool Active = true;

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

        public GameObject parentGameObject
        {
            get
            {
                return Cutscene.objectPool.Get(ParentName);
            }
        }

        /// <summary>
        /// 设置物体
        /// </summary>
        /// <param name="go"></param>
        /// <param name="parentGo"></param>
        private void SetObject(GameObject go, GameObject parentGo)
        {
            // A missing object is skipped without error, so Begin then does nothing.
            if (go == null)
            {
                return;
            }

            go.SetActive(Active);
            // Gives the object the same ObjectName that was used to fetch it from the pool.
            go.name = ObjectName;

            // Reparenting happens only when a non-null parent is passed in, which Begin does only
            // when SetParent is true.
            if (parentGo != null)
            {
                go.transform.parent = SetParent == true ? parentGo.transform : Cutscene.gameObject.transform;
            }

            if (SetTrans)
            {
                // Position and rotation are set in world space and scale in local space. This runs
                // after any reparenting, so the world values hold under the new parent.
                go.transform.position = Position;
                go.transform.rotation = Quaternion.Euler(Rotation);
                go.transform.localScale = LocalScale;
            }
        }

        /// <summary>
        /// 变量命令开始
        /// </summary>
        public override void Begin()
        {
            base.Begin();

            if (SetParent == true)
            {
                SetObject(targetGameObject, parentGameObject);
            }
            else
            {
                SetObject(targetGameObject, null);
            }
        }

        /// <summary>
        /// 每帧调用
        /// </summary>
        /// <param name="time"></param>
        /// <param name="preTime"></param>
        public override void Sample(float time, float preTime)
        {
            base.Sample(time, preTime);

            // The state check limits Begin to samples taken while CurrentState is below Playing,
            // unlike the show/hide element, which reapplies on every sample.
            if (time > 0.0f && CurrentState < ProgressState.Playing)
            {
                Begin();
            }
        }

        public override void Reset()
        {
            // 重置位置
            base.Reset();

            // Reset writes fixed defaults, not the transform the object had before Begin.
            targetGameObject.transform.position = Vector3.zero;
            targetGameObject.transform.rotation = Quaternion.identity;
            targetGameObject.transform.localScale = Vector3.one;
        }
    }
}
