#if UNITY_EDITOR
using UnityEditor;
using UnityEditor.Animations;
#endif
using UnityEngine;

/// <summary>
/// Carries no fields or behaviour of its own.
/// </summary>
public class GenAnimatorControllerExceptThis : MonoBehaviour
{
    
}
