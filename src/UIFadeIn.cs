/*
 * Plays the target tweens forward as soon as the component starts.
 */
using UnityEngine;

/// <summary>
/// 界面打开时播放淡入动画：开始时正向播放目标上的Tween
/// </summary>
[AddComponentMenu("NGUI/Interaction/Fade In")]
public class UIFadeIn : UIPlayTweens
{
    protected override void OnStart()
    {
        Play(true);
    }
}
