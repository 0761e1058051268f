/*
 * Shakes a pooled object around the local position it had when the element began. Begin stores
 * that position. Loop calls SetParameter with the element's CurrentTime to set an oscillating
 * offset on each allowed axis, and End puts the stored position back. The object is looked up by
 * ObjectName on every access, so Begin, Loop and End must all find the same object in the pool.
 */
using System;
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 物体摇摆事件
    /// </summary>
    [PlotBehaviour(Label = "Object Shock")]
    public class PlotEventObjectShock : PlotElement
    {
        public enum ShockMode
        {
            Line = 0,
            Exp = 1
        }

        public GameObject TargetGameObject = null;

        [PlotVariable]
        public string ObjectName = string.Empty;

        [PlotVariable]
        public bool Xallow = true;

        [PlotVariable]
        public bool Yallow = false;

        [PlotVariable]
        public bool Zallow = false;

        [PlotVariable]
        public Vector3 Amplify = new Vector3(1f, 1f, 1f);

        [PlotVariable]
        public Vector3 Omega = new Vector3(10.0f, 6.28f, 6.28f);

        [PlotVariable]
        public Vector3 Delay = new Vector3(0.0f, 0.0f, 0.0f);

        [PlotVariable]
        public Vector3 Beta = new Vector3(1.0f, 1.0f, 1.0f);

        [PlotVariable]
        public ShockMode Mode = ShockMode.Line;

        /// <summary>
        /// Local position captured in Begin. Each frame's offset is added to it, and End restores
        /// it.
        /// </summary>
        private Vector3 oldPos = Vector3.zero;

        public GameObject targetGameObject
        {
            get
            {
                return Cutscene.objectPool.Get(ObjectName);
            }
        }

        /// <summary>
        /// Each axis offset is Amplify * sin(Omega*t - Delay) times a decay factor. In Exp mode the
        /// factor is e^(-Beta*t); otherwise it is the linear 1 - Beta*t/Duration, which reaches
        /// zero at t = Duration/Beta. Example with the X defaults (Amplify 1, Omega 10, Delay 0,
        /// Beta 1), Duration 2 and t = 0.5: Line gives sin(5) * 0.75 ≈ -0.72, and Exp gives sin(5)
        /// * e^-0.5 ≈ -0.58.
        /// </summary>
        private void SetParameter(Transform trans, float ctime)
        {
            System.Func<float, float> offsetX;
            System.Func<float, float> offsetY;
            System.Func<float, float> offsetZ;
            if (Mode == ShockMode.Exp)
            {
                offsetX = (time) => { float result = Amplify.x * Mathf.Sin(Omega.x * time - Delay.x) * Mathf.Exp(-Beta.x * time); return result; };
                offsetY = (time) => { float result = Amplify.y * Mathf.Sin(Omega.y * time - Delay.y) * Mathf.Exp(-Beta.y * time); return result; };
                offsetZ = (time) => { float result = Amplify.z * Mathf.Sin(Omega.z * time - Delay.z) * Mathf.Exp(-Beta.z * time); return result; };
            }
            else
            {
                offsetX = (time) => { float result = Amplify.x * Mathf.Sin(Omega.x * time - Delay.x) * (1.0f - (Beta.x * time) / Duration); return result; };
                offsetY = (time) => { float result = Amplify.y * Mathf.Sin(Omega.y * time - Delay.y) * (1.0f - (Beta.y * time) / Duration); return result; };
                offsetZ = (time) => { float result = Amplify.z * Mathf.Sin(Omega.z * time - Delay.z) * (1.0f - (Beta.z * time) / Duration); return result; };
            }

            if (trans != null)
            {
                // Axes whose flag is off keep their current local coordinate, so only enabled axes
                // are set to oldPos plus their offset.
                trans.localPosition = new Vector3
                {
                    x = Xallow == true ? oldPos.x + offsetX(ctime) : trans.localPosition.x,
                    y = Yallow == true ? oldPos.y + offsetY(ctime) : trans.localPosition.y,
                    z = Zallow == true ? oldPos.z + offsetZ(ctime) : trans.localPosition.z
                };
            }
        }

        public override void Begin()
        {
            base.Begin();

            oldPos = targetGameObject.transform.localPosition;
        }

        public override void Loop(float time, float deltaTime)
        {
            base.Loop(time, deltaTime);

            // The wave is driven by the element's CurrentTime, not by the time argument passed to
            // Loop.
            SetParameter(targetGameObject.transform, CurrentTime);
        }

        public override void End()
        {
            base.End();

            targetGameObject.transform.localPosition = oldPos;
        }

        /// <summary>
        /// 每帧采样
        /// </summary>
        /// <param name="time"></param>
        /// <param name="previousTime"></param>
        public override void Sample(float time, float previousTime)
        {
            base.Sample(time, previousTime);
        }
    }
}
