using UnityEngine;
using PlotDirector;
using PlotDirector.PlotEvent;

namespace PlotDirector.Components{
    /// <summary>
    /// 震动
    /// </summary>
    public class ComponentShock : ComponentBase , IPlotActionUpdate{

        /// <summary>
        /// X震动允许
        /// </summary>
        [PlotVariable]
        public bool                 xAllow   = true;

        /// <summary>
        /// Y震动允许
        /// </summary>
        [PlotVariable]
        public bool                 yAllow;

        /// <summary>
        /// Z震动允许
        /// </summary>
        [PlotVariable]
        public bool                 zAllow;

        /// <summary>
        /// 震动模式
        /// </summary>
        [PlotVariable]
        public ShockModeType        shockMode;

        /// <summary>
        /// 幅度
        /// </summary>
        [PlotVariable]
        public Vector3           amplify  = new Vector3(1f,1f,1f);

        /// <summary>
        /// 角频率
        /// </summary>
        [PlotVariable]
        public Vector3           omega    = new Vector3(10f,6.28f,6.28f);

        /// <summary>
        /// 延时
        /// </summary>
        [PlotVariable]
        public Vector3           delay    = new Vector3(0f,0f,0f);

        /// <summary>
        /// 衰减
        /// </summary>
        [PlotVariable]
        public Vector3           beta     = new Vector3(1f,1f,1f);

        /// <summary>
        /// Line gives an envelope that falls linearly over the element's duration; Exp gives one
        /// that decays exponentially. Any other value falls through to Line in Update.
        /// </summary>
        public enum ShockModeType{
            Line,
            Exp
        }

        public ComponentShock(PlotElement element) : base(element){

        }


        private float duration{

            get{
                return element.Duration;
            }
        }

        /// <summary>
        /// 震动方程
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        private Vector3 ExpFormula(float time){

            // Each axis is A*sin(omega*t - delay)*e^(-beta*t). With the X defaults (A=1, omega=10,
            // beta=1), t=0.5 gives sin(5)*e^-0.5, about -0.58.
            return new Vector3 {
                x = amplify.x * Mathf.Sin(omega.x * time - delay.x) * Mathf.Exp(-beta.x * time),
                y = amplify.y * Mathf.Sin(omega.y * time - delay.y) * Mathf.Exp(-beta.y * time),
                z = amplify.z * Mathf.Sin(omega.z * time - delay.z) * Mathf.Exp(-beta.z * time)
            };
        }

        private Vector3 LineFormula(float time){

            // The envelope is 1 - beta*t/duration. With beta=1 it reaches zero at the end of the
            // element and would go negative beyond it. With beta>1 it changes sign before the end.
            // A zero duration divides by zero.
            return new Vector3 {
                x = amplify.x * Mathf.Sin(omega.x * time - delay.x) * (1.0f - beta.x * time / duration),
                y = amplify.y * Mathf.Sin(omega.y * time - delay.y) * (1.0f - beta.y * time / duration),
                z = amplify.z * Mathf.Sin(omega.z * time - delay.z) * (1.0f - beta.z * time / duration)
            };
        }

        /// <summary>
        /// This writes only the axes allowed by xAllow, yAllow and zAllow; a disabled axis keeps its
        /// value. An allowed axis is replaced outright rather than given an offset.
        /// </summary>
        public void Update(IPlotEventBase plotEvent, float time, float deltaTime){
            // The cast gives null for events that are not IPlotEventObject, and the next line then
            // throws.
            var obj = plotEvent as IPlotEventObject;
            var target = obj.targetGameObject;

            var shock = shockMode == ShockModeType.Exp ? ExpFormula(time) : LineFormula(time);
            var pos = target.transform.localPosition;
            target.transform.localPosition = new Vector3(xAllow ? shock.x : pos.x, yAllow ? shock.y : pos.y, zAllow ? shock.z : pos.z);

        }
    }

}
