/*
 * Drives a BlinkBlur effect on the cutscene's current camera from named curves, setting the
 * effect's fields or properties by name through reflection. The constructor seeds one curve called
 * Time. Loop and Sample evaluate every curve at event time and write the results, and End and
 * Reset disable the effect. The effect component is added to the camera when it is missing.
 */
using PlotDirector.PlotEvent;
using System;
using System.Reflection;
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 摄像机眨眼效果
    /// </summary>
    [PlotBehaviour(Label = "Blink Eye")]
    public class PlotEventCameraEffectBlinkEye : EventBaseParamterCurve, IPlotEventBase, IPlotEventCamera
    {
        public PlotEventCameraEffectBlinkEye()
        {
            // A curve name must match a public field or writable property on BlinkBlur. A name
            // that matches neither is skipped without error.
            var param = new PlotParameterCurve();
            param.Name = "Time";
            this.ParameterCurveList.Add(param);
        }


        public Camera targetCamera
        {
            get
            {
                return this.Cutscene.currentCamera;
            }
        }

        private BlinkBlur script
        {
            get
            {
                BlinkBlur blurScript = currentCamera.gameObject.GetComponent<BlinkBlur>();
                if (blurScript == null)
                {
                    blurScript = currentCamera.gameObject.AddComponent<BlinkBlur>();
                }
                // Every read of this property re-enables the effect, so End and Reset first enable
                // it, then disable it in the same statement.
                blurScript.enabled = true;
                return blurScript;
            }
        }

        private Camera currentCamera
        {

            get
            {
                return this.Cutscene.currentCamera;
            }
        }

        public override void Begin()
        {
            base.Begin();
        }

        public override void Loop(float time, float deltaTime)
        {
            base.Loop(time, deltaTime);
            // The curves are evaluated at CurrentTime rather than at the time argument.
            SetScriptValue(this.script, this.CurrentTime);
        }

        public override void End()
        {
            base.End();
            this.script.enabled = false;
        }

        public override void Sample(float time, float preTime)
        {
            base.Sample(time, preTime);

            // Outside [0, Duration) the effect is disabled. Inside, the curves are applied at the
            // scrubbed time. CurrentTime is stored afterwards in both cases.
            if (time < 0 || time >= this.Duration)
            {
                End();
            }
            else
            {
                SetScriptValue(this.script, time);
            }
            this.CurrentTime = time;
        }

        public override void Reset()
        {
            base.Reset();
            this.script.enabled = false;
        }

        private void SetScriptValue(object obj, float time)
        {
            for (int i = 0; i < this.ParameterCurveList.Count; i++)
            {
                var paramName = this.ParameterCurveList[i].Name;
                var curve = this.ParameterCurveList[i].Curve;

                Type type = obj.GetType();
                // Fields are tried before properties. The value passed is a float, so a matching
                // member of another type makes SetValue throw.
                FieldInfo field = type.GetField(paramName);
                if (field != null)
                {
                    field.SetValue(obj, curve.Evaluate(time));
                }
                else
                {
                    var propertyInfo = type.GetProperty(paramName);
                    if (propertyInfo != null && propertyInfo.CanWrite)
                    {
                        propertyInfo.SetValue(obj, curve.Evaluate(time),null);
                    }
                }
            }
        }
    }
}
