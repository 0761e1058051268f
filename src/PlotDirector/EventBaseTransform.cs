/*
 * Base element that holds a world position, an Euler rotation and a local scale, and lets
 * subclasses apply any chosen subset of them to a transform.
 */
using UnityEngine;

namespace PlotDirector
{
    public class EventBaseTransform : PlotElement
    {
        /// <summary>
        /// Not read anywhere in this class.
        /// </summary>
        public GameObject TargetObject;

        [PlotVariable]
        public Vector3 Rotation = Vector3.zero;

        [PlotVariable]
        public Vector3 Position = Vector3.zero;

        [PlotVariable]
        public Vector3 LocalScale = Vector3.one;

        [PlotVariable]
        public bool RotationVary = true;

        [PlotVariable]
        public bool PositionVary = true;

        [PlotVariable]
        public bool ScaleVary = true;

        public EventBaseTransform()
        {
        }

        /// <summary>
        /// A null transform is ignored. Position and rotation are written in world space and scale
        /// in local space, and Rotation is in degrees.
        /// </summary>
        protected void SetTransform(Transform trans)
        {
            if (trans != null)
            {
                if (this.PositionVary)
                {
                    trans.position = Position;
                }
                if (this.RotationVary)
                {
                    trans.rotation = Quaternion.Euler(Rotation);
                }
                if (this.ScaleVary)
                {
                    trans.localScale = LocalScale;
                }
            }
        }

        public override void Begin()
        {
            base.Begin();
        }
    }
}
