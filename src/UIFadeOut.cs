/*
 * Plays the target tweens backward as soon as the component starts.
 */
using UnityEngine;

/// <summary>
/// 淡出动画：开始时反向播放目标上的Tween
/// </summary>
[AddComponentMenu("NGUI/Interaction/Fade Out")]
public class UIFadeOut : UIPlayTweens
{
    protected override void OnStart()
    {
        Play(false);
    }
}
