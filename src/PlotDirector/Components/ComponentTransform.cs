/*
 * When an event starts, places the event's target object at a fixed world position, rotation and
 * local scale. Each of the three is applied only if its vary flag is set, and nothing is restored
 * afterwards.
 */
using UnityEngine;
using PlotDirector.PlotEvent;
using PlotDirector;

namespace PlotDirector.Components{
    /// <summary>
    /// 变换属性
    /// </summary>
	[UnityEngine.SerializeField]
    public class ComponentTransform : ComponentBase , IPlotActionStart{

        /// <summary>
        /// 位置改变
        /// </summary>
        [PlotVariable]
        public bool         positionVary   = true;

        /// <summary>
        /// 旋转改变
        /// </summary>
        [PlotVariable]
        public bool         rotationVary   = true;

        /// <summary>
        /// 缩放改变
        /// </summary>
        [PlotVariable]
        public bool         scaleVary      = true;

        /// <summary>
        /// 位置
        /// </summary>
        [PlotVariable]
        public Vector3      position      = Vector3.zero;

        /// <summary>
        /// 欧拉角
        /// </summary>
        [PlotVariable]
        public Vector3      rotation      = Vector3.zero;

        /// <summary>
        /// 缩放
        /// </summary>
        [PlotVariable]
        public Vector3      localScale    = Vector3.one;
        
        public ComponentTransform(PlotElement element) : base(element){

        }

        /// <summary>
        /// 事件开始
        /// </summary>
        /// <param name="plotEvent"></param>
        public void Start(IPlotEventBase plotEvent){

            // The event must implement IPlotEventObject; otherwise the cast yields null and
            // reading targetGameObject throws.
            var obj    = plotEvent as IPlotEventObject;
            var target = obj.targetGameObject;

            if(positionVary){
                // Position and rotation are set in world space while scale is local, so a parent's
                // scale still affects the final size.
                target.transform.position = position;
            }
            if(rotationVary){
                // Rotation is stored as Euler angles in degrees and converted here; for example
                // (0, 90, 0) turns the target's forward axis to world +X.
                target.transform.rotation = Quaternion.Euler(rotation);
            }
            if(scaleVary){
                target.transform.localScale = localScale;
            }
        }
    }
}
