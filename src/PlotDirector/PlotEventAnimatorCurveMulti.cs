/*
 * Drives several float Animator parameters on one named object, each from its own curve. SetValue
 * evaluates every curve in CurveList at the same time and writes the results in list order. Begin
 * uses time 0, Loop uses the element time and End uses Duration.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PlotDirector
{
	[PlotBehaviour(Label = "Animator Curve Multi")]
	public class PlotEventAnimatorCurveMulti : PlotElement
    {
        [PlotVariable]
        public List<PlotParameterCurve> CurveList = new List<PlotParameterCurve>();
        [PlotVariable]
        public string ObjectName = string.Empty;

        public PlotEventAnimatorCurveMulti()
        {
            // A new element starts with one curve entry to edit.
            CurveList.Add(new PlotParameterCurve());
        }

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

        private void SetValue(float time)
        {
            if (targetAnimator != null)
            {
                // Entries that share a Name overwrite each other, leaving the last entry's value.
                // Example: two entries named Speed that give 0.3 and 0.7 at the same time leave
                // 0.7.
                foreach (var curv in CurveList)
                {
                    targetAnimator.SetFloat(curv.Name, curv.Curve.Evaluate(time));
                }
            }
        }

        public override void Begin()
        {
            base.Begin();
            SetValue(0);
        }

        public override void Loop(float time, float deltaTime)
        {
			base.Loop(time, deltaTime);
			SetValue(time);
        }

        public override void End()
        {
			base.End();
			SetValue(Duration);
		}
	}
}
