using UnityEngine;

namespace PlotDirector.PlotEvent
{
    /// <summary>
    /// 剧情事件：UnityEngine.Component 基础
    /// </summary>
    public interface IPlotEventComponent : IPlotEventBase
    {
        /// <summary>
        /// 剧情事件的操作对象,类型为UnityEngine.Component
        /// </summary>
        UnityEngine.Component targetComponent { get; set; }
    }

    /// <summary>
    /// 剧情事件：UnityEngine.GameObject 基础
    /// </summary>
    public interface IPlotEventObject : IPlotEventBase
    {
        /// <summary>
        /// 剧情事件的操作对象
        /// </summary>
        GameObject targetGameObject { get; }
    }

    /// <summary>
    /// 剧情事件：UnityEngine.Animator 基础
    /// </summary>
    public interface IPlotEventAnimator : IPlotEventBase
    {
        /// <summary>
        /// The target Animator the event operates on.
        /// </summary>
        UnityEngine.Animator targetAnimator { get; set; }
    }

    /// <summary>
    /// 剧情事件：UnityEngine.Animation 基础
    /// </summary>
    public interface IPlotEventAnimation : IPlotEventBase
    {
        /// <summary>
        /// The target Animation the event operates on, kept separate from Animator because
        /// Animation is the legacy component.
        /// </summary>
        UnityEngine.Animation targetAnimation { get; set; }
    }

    /// <summary>
    /// 剧情事件：UnityEngine.AudioSource 基础
    /// </summary>
    public interface IPlotEventAudioSource : IPlotEventBase
    {
        /// <summary>
        /// This is read-only, so the audio source is fixed by the implementing class.
        /// </summary>
        AudioSource targetAudioSource { get; }
    }

    /// <summary>
    /// 剧情事件：UnityEngine.Camera 基础
    /// </summary>
    public interface IPlotEventCamera : IPlotEventBase
    {
        /// <summary>
        /// This is read-only, so the camera is fixed by the implementing class.
        /// </summary>
        Camera targetCamera { get; }
    }
}
