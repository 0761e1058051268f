/*
 * Holds Unity's global time scale at a fixed value while the event is active. It sets the scale
 * back to 1 on End, on Reset, or on a sample outside the event.
 */
using PlotDirector;
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Time Scale Set")]
    public class PlotEventTimeScaleSet : PlotElement
    {
        /// <summary>
        /// Exposes the inherited ElementMode as an editable plot variable; reads and writes go to
        /// that same value.
        /// </summary>
        [PlotVariable]
        public PlotElement.PlotElementMode Mode
        {
            get
            {
                return this.ElementMode;
            }
            set
            {
                this.ElementMode = value;
            }
        }

        [PlotVariable]
        public float TimeScaleValue = 1f;

        public override void Begin()
        {
            base.Begin();
            // The value stays in force for everything that uses scaled time until End, Reset or an
            // out-of-range sample sets 1. A value of 0 stops scaled time entirely.
            Time.timeScale = TimeScaleValue;
        }

        public override void End()
        {
            base.End();
            Time.timeScale = 1f;
        }

        public override void Sample(float time, float previousTime)
        {
            base.Sample(time, previousTime);
            if (time < 0f || time >= this.Duration)
            {
                Time.timeScale = 1f;
                return;
            }
            Time.timeScale = this.TimeScaleValue;
        }

        public override void Reset()
        {
            base.Reset();
            Time.timeScale = 1f;
        }
    }
}
