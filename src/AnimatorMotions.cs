using System.Collections.Generic;
#if UNITY_EDITOR
using UnityEditor;
using UnityEditor.Animations;
#endif
using UnityEngine;

/// <summary>
/// Holds a list of clips assigned in the inspector.
/// </summary>
[System.Serializable]
public class AnimatorMotions : MonoBehaviour
{
    public List<AnimationClip> m_clips = new List<AnimationClip>();
    
}
