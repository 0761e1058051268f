/*
 * Shakes the cutscene camera by writing a damped sine wave to its local position on each enabled
 * axis. Each axis follows Amplify times sin(Omega · t − Delay) times a decay term. In Exp mode the
 * decay is e^(−Beta · t); in Line mode it is 1 − Beta · t / Duration. Loop and Sample evaluate at
 * event time, and Begin, End and Reset return the camera to local zero.
 */
using System;
using PlotDirector.PlotEvent;
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Shock")]
    public class PlotEventCameraShock : PlotElement, IPlotEventBase, IPlotEventCamera
    {
        public enum ShockMode
        {
            Line,
            Exp
        }
        
        [PlotVariable]
        public bool Xallow = true;

        [PlotVariable]
        public bool Yallow;

        [PlotVariable]
        public bool Zallow;

        [PlotVariable]
        public PlotEventCameraShock.ShockMode Mode;

        [PlotVariable]
        public Vector3 Amplify = new Vector3(1f, 1f, 1f);

        [PlotVariable]
        public Vector3 Omega = new Vector3(10f, 6.28f, 6.28f);

        [PlotVariable]
        public Vector3 Delay = new Vector3(0f, 0f, 0f);

        [PlotVariable]
        public Vector3 Beta = new Vector3(1f, 1f, 1f);

        // Constructors
        public PlotEventCameraShock()
        {
        }

        // Properties
        public Camera targetCamera
        {
            get
            {
                return this.Cutscene.currentCamera;
            }
        }

        // Methods

        private void SetParameter(Transform trans, float ctime)
        {
            Func<float, float> shockX;
            Func<float, float> shockY;
            Func<float, float> shockZ;
            // Example for one axis with Amplify 1, Omega 10 and Delay 0: at t = 0.1 the wave is
            // sin(1) ≈ 0.84. In Exp mode with Beta 1 it is scaled by about 0.90 at that time and
            // by about 0.37 at t = 1.
            if (this.Mode == PlotEventCameraShock.ShockMode.Exp)
            {
                shockX = delegate (float time)
                {
                    return this.Amplify.x * Mathf.Sin(this.Omega.x * time - this.Delay.x) * Mathf.Exp(-this.Beta.x * time);
                };
                shockY = delegate (float time)
                {
                    return this.Amplify.y * Mathf.Sin(this.Omega.y * time - this.Delay.y) * Mathf.Exp(-this.Beta.y * time);
                };
                shockZ = delegate (float time)
                {
                    return this.Amplify.z * Mathf.Sin(this.Omega.z * time - this.Delay.z) * Mathf.Exp(-this.Beta.z * time);
                };
            }
            else
            {
                // In Line mode with Beta 1, the envelope falls from 1 at t = 0 to 0 at t =
                // Duration. With Beta 0.5 it only reaches 0.5. A Beta above 1 crosses zero before
                // the end and flips the sign of the shake.
                shockX = delegate (float time)
                {
                    return this.Amplify.x * Mathf.Sin(this.Omega.x * time - this.Delay.x) * (1f - this.Beta.x * time / base.Duration);
                };
                shockY = delegate (float time)
                {
                    return this.Amplify.y * Mathf.Sin(this.Omega.y * time - this.Delay.y) * (1f - this.Beta.y * time / base.Duration);
                };
                shockZ = delegate (float time)
                {
                    return this.Amplify.z * Mathf.Sin(this.Omega.z * time - this.Delay.z) * (1f - this.Beta.z * time / base.Duration);
                };
            }
            if (trans != null)
            {
                // Disabled axes keep their current local coordinate. Enabled axes are replaced
                // outright rather than offset, so the shake centres on the parent's origin.
                trans.localPosition = new Vector3
                {
                    x = (this.Xallow ? shockX(ctime) : trans.localPosition.x),
                    y = (this.Yallow ? shockY(ctime) : trans.localPosition.y),
                    z = (this.Zallow ? shockZ(ctime) : trans.localPosition.z)
                };
            }
        }

        public override void Begin()
        {
            base.Begin();
            // Starting and ending at local zero keeps the camera at its parent's origin; the Path
            // and Transform events move that parent.
            this.targetCamera.gameObject.transform.localPosition = Vector3.zero;
        }

        public override void Loop(float time, float deltaTime)
        {
            base.Loop(time, deltaTime);
            this.SetParameter(this.targetCamera.transform, this.CurrentTime);
        }

        public override void End()
        {
            base.End();
            this.targetCamera.gameObject.transform.localPosition = Vector3.zero;
        }

        public override void Sample(float time, float previousTime)
        {
            base.Sample(time, previousTime);
            // Outside [0, Duration), End puts the camera back at local zero instead of evaluating
            // the wave.
            if (time < 0f || time >= this.Duration)
            {
                this.End();
                return;
            }
            this.SetParameter(this.targetCamera.transform, time);
        }

        public override void Reset()
        {
            base.Reset();
            this.targetCamera.gameObject.transform.localPosition = Vector3.zero;
        }
    }
}
