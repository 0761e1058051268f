using UnityEngine;

/// <summary>
/// Editor-style baking and sampling of an Animator: Bake plays a state from its start and gives its
/// clip's length, Sample poses the animator at a time into the baked state.
/// </summary>
public static class ExtendedAnimator
{
    /// <summary>
    /// Length in seconds of the clip the state plays; 0 for no animator, an empty name or a state
    /// with no clip.
    /// </summary>
    public static float Bake(Animator animator, string state)
    {
        if (animator == null || string.IsNullOrEmpty(state) || animator.runtimeAnimatorController == null)
            return 0f;
        foreach (AnimationClip clip in animator.runtimeAnimatorController.animationClips)
        {
            if (clip != null && clip.name == state)
            {
                animator.Play(state, 0, 0f);
                animator.StartPlayback();
                return clip.length;
            }
        }
        return 0f;
    }

    public static void Sample(this Animator animator, float time)
    {
        animator.playbackTime = time;
        animator.Update(0f);
    }
}
