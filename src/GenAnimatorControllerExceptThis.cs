using UnityEditor;
using UnityEditor.Animations;
using UnityEngine;

/// <summary>
/// Carries no fields or behaviour of its own.
/// </summary>
public class GenAnimatorControllerExceptThis : MonoBehaviour
{
    
}
