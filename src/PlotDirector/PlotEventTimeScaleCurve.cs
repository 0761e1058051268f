/*
 * Drives Unity's global time scale from a curve over the event's span. Time scale goes back to 1
 * when the event ends, resets, or is sampled outside its range.
 */
using UnityEngine;
using PlotDirector;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Time Scale Curve")]
    public class PlotEventTimeScaleCurve : PlotElement
    {
        [PlotVariable]
        public PlotParameterCurve Curve = new PlotParameterCurve();

        public PlotEventTimeScaleCurve()
        {
            // The name is only a label; the curve is evaluated directly and is not matched to any
            // member.
            Curve.Name = "Time Scale";
        }

        public override void Begin()
        {
            base.Begin();
            // Curve values are used as the time scale directly, so a value of 0.5 plays at half
            // speed.
            Time.timeScale = Curve.Curve.Evaluate(0f);
        }

        public override void Loop(float time, float deltaTime)
        {
            base.Loop(time, deltaTime);
            Time.timeScale = Curve.Curve.Evaluate(CurrentTime);
        }

        public override void End()
        {
            base.End();
            Time.timeScale = 1f; 
        }

        // Methods
        public override void Sample(float time, float previousTime)
        {
            base.Sample(time, previousTime);
            // Sample sets 1 outside the range itself, so scrubbing past the event restores normal
            // speed without calling End.
            if (time < 0f || time >= Duration)
            {
                Time.timeScale = 1f;
                return;
            }
            Time.timeScale = Curve.Curve.Evaluate(CurrentTime); 
        }

        public override void Reset()
        {
            base.Reset();
            Time.timeScale = 1f; 
        }
    }
}
