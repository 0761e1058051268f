/*
 * Drives one float Animator parameter from a curve over the element's time. SetValue evaluates
 * Curve.Curve at a given time and writes the result to the parameter named Curve.Name. Begin uses
 * time 0, Loop uses the element time and End uses Duration, so the last value written is the
 * curve's value at the element's end.
 */
using UnityEngine;

namespace PlotDirector
{
	[PlotBehaviour(Label = "Animator Curve")]
	public class PlotEventAnimatorCurve : PlotElement
	{
        [PlotVariable]
		public PlotParameterCurve Curve = new PlotParameterCurve();
		[PlotVariable]
		public string ObjectName = string.Empty;

		public PlotEventAnimatorCurve()
		{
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
            // The write is skipped when the object has no Animator.
            if(targetAnimator != null)
            {
                targetAnimator.SetFloat(Curve.Name, Curve.Curve.Evaluate(time));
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
