/*
 * Animates public fields or properties of the cutscene's current camera from named curves, looked
 * up by reflection on every application. The constructor adds a fieldOfView curve, and more
 * entries can name any other float member. End and Reset set fieldOfView to 60 and leave other
 * animated members at their last value.
 */
using System;
using System.Reflection;
using PlotDirector.PlotEvent;
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Parameter")]
    public class PlotEventCameraParameter : EventBaseParamterCurve, IPlotEventBase, IPlotEventCamera
    {
        public PlotEventCameraParameter()
        {
                // fieldOfView is a Camera property, so this curve goes through the property branch
                // of SetParameters.
                PlotParameterCurve param = new PlotParameterCurve();
                param.Name = "fieldOfView";
                this.ParameterCurveList.Add(param);
        }

        public Camera targetCamera
        {
            get
            {
                return this.Cutscene.currentCamera;
            }
        }

        private void SetParameters(float time)
        {
            int i = 0;
            while (i < this.ParameterCurveList.Count)
            {
                string name = this.ParameterCurveList[i].Name;
                AnimationCurve curve = this.ParameterCurveList[i].Curve;

                var type = targetCamera.GetType();
                // The curve value is a float, so only float members accept it. A member of another
                // type makes SetValue throw, and an unknown name is skipped.
                var field = type.GetField(name);
                if(field != null){
                    field.SetValue(targetCamera,curve.Evaluate(time));
                }else{
                    PropertyInfo propertyInfo = type.GetProperty(name);
                    if (propertyInfo != null && propertyInfo.CanWrite) {
                        propertyInfo.SetValue(targetCamera, curve.Evaluate(time), null);
                    }
                }

                i++;
            }
        }

        public override void Begin()
        {
            base.Begin();
        }

        public override void Loop(float time, float deltaTime)
        {
            base.Loop(time, deltaTime);
            this.SetParameters(this.CurrentTime);
        }

        public override void End()
        {
            // Sets a fixed 60 rather than the value the camera had before the event.
            this.targetCamera.fieldOfView = 60f;
            base.End();
        }

        public override void Sample(float time, float previousTime)
        {
            base.Sample(time, previousTime);
            if (time < 0f || time >= this.Duration)
            {
                this.End();
                return;
            }
            // The range check uses the time argument, but the curves are evaluated at CurrentTime.
            this.SetParameters(this.CurrentTime);
        }

        public override void Reset()
        {
            base.Reset();
            this.targetCamera.fieldOfView = 60f;
        }
    }
}
