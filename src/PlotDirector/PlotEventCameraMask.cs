/*
 * Shows a screen mask on the cutscene camera through its TransitionsDark component, which fades
 * in, fades out or holds over the event. Begin passes the mask type and mode as small integers.
 * Loop and Sample set progress as a fraction of the duration, and End and Reset disable the
 * effect. The component is added to the camera when missing, and every access sets IsEnable back
 * to true.
 */
using PlotDirector.PlotEvent;
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// 镜头蒙板
    /// </summary>
    [PlotBehaviour(Label = "Mask")]
    public class PlotEventCameraMask : PlotElement, IPlotEventBase, IPlotEventCamera
    {
        /// <summary>
        /// 遮罩类型
        /// </summary>
        public enum MaskType
        {
            Back,
            Blockbar,
        }
        /// <summary>
        /// 遮罩模式
        /// </summary>
        public enum ModeType
        {
            FadeIn = 0,
            FadeOut = 1,
            Keep = 2,
        }


        /// <summary>
        /// 遮罩种类
        /// </summary>
        [PlotVariable]
        public MaskType MaskName;

        /// <summary>
        /// 遮罩模式
        /// </summary>
        [PlotVariable]
        public ModeType Mode;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PlotEventCameraMask()
        {
        }

        /// <summary>
        /// 目标摄像机
        /// </summary>
        public Camera targetCamera
        {
            get
            {
                return this.Cutscene.currentCamera;
            }
        }

        /// <summary>
        /// 遮罩属性
        /// </summary>
        private TransitionsDark script
        {
            get
            {
                TransitionsDark component = this.targetCamera.gameObject.GetComponent<TransitionsDark>();
                if (component == null)
                {
                    component = this.targetCamera.gameObject.AddComponent<TransitionsDark>();
                }
                component.IsEnable = true;
                return component;
            }
        }

        public override void Begin()
        {
            base.Begin();
            // Back maps to 0 and Blockbar to 1. FadeIn, FadeOut and Keep map to 0, 1 and 2, the
            // same as their enum values.
            this.script.Mask = (this.MaskName == MaskType.Back) ? 0 : 1;
            this.script.Mode = (this.Mode == ModeType.FadeIn) ? 0 : ((this.Mode == PlotEventCameraMask.ModeType.FadeOut) ? 1 : 2);
        }

        public override void Loop(float time, float deltaTime)
        {
            base.Loop(time, deltaTime);
            if (this.script == null)
            {
                return;
            }
            // Progress runs from 0 at the start toward 1 at the end; 1.5 s into a 3 s event gives
            // 0.5. A Duration of 0 yields an infinite or NaN float.
            this.script.TimeIndex = this.CurrentTime / this.Duration;
        }

        public override void End()
        {
            base.End();
            // The getter sets IsEnable to true first, so this line is what leaves the mask off.
            this.script.IsEnable = false;
        }

        public override void Sample(float time, float previousTime)
        {
            base.Sample(time, previousTime);
            if (time < 0f || time >= this.Duration)
            {
                this.End();
                return;
            }
            // Begin is re-run on every in-range sample. It re-applies mask and mode and re-enables
            // the effect after scrubbing back from beyond the end.
            this.Begin();
            this.script.TimeIndex = time / this.Duration;
        }

        public override void Reset()
        {
            base.Reset();
            this.script.IsEnable = false;
        }
    }
}
