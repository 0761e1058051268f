/*
 * Sets the playback speed of a named object's Animator while the element is active. Begin and
 * Sample write SpeedValue, while End and Reset write 1. Each step does nothing when the Animator
 * is missing.
 */
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Animator Speed")]
    public class PlotEventAnimatorSpeed : PlotElement
    {
        /// <summary>
        /// Exposes the base element's ElementMode as an editable variable.
        /// </summary>
        [PlotVariable]
        public PlotElementMode Mode
        {
            get { return ElementMode; }
            set { ElementMode = value; }
        }

        [PlotVariable]
        public string ObjectName = string.Empty;
        [PlotVariable]
        public float SpeedValue = 1f;
        [PlotVariable]
        public PlotParameterCurve Curve = new PlotParameterCurve();

        public GameObject targetGameObject
        {
            get
            {
                return Cutscene.objectPool.Get(ObjectName);
            }
        }

        public Animator targetAnimator
        {
            get
            {
                return targetGameObject.GetComponent<Animator>();
            }
        }

        public override void Begin()
        {
            base.Begin();
            // Unity's bool conversion of an Object is false both for null and for destroyed
            // objects, so both cases skip the write.
            if (targetAnimator)
            {
                targetAnimator.speed = SpeedValue;
            }
        }

        /// <summary>
        /// Restores 1 rather than the speed the animator had before.
        /// </summary>
        public override void End()
        {
            base.End();
            if (targetAnimator)
            {
                targetAnimator.speed = 1f;
            }
        }

        public override void Sample(float time, float preTime)
        {
            base.Sample(time, preTime);
            if (targetAnimator)
            {
                // Applying SpeedValue again on every sample keeps the speed correct after
                // scrubbing.
                targetAnimator.speed = SpeedValue;
            }
        }

        public override void Reset()
        {
            base.Reset();
            // Matches End, so rewinding also leaves the Animator at normal speed.
            if (targetAnimator)
            {
                targetAnimator.speed = 1f;
            }
        }
    }
}
