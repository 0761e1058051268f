// Stands in for FXMaker's NcEffectBehaviour (base of the effect scripts).
using UnityEngine;

public class NcEffectBehaviour : MonoBehaviour
{
	/// <summary>True on a component of a prefab asset rather than of a live instance; the scripts then do nothing.</summary>
	public bool m_IsPrefabInstance;

	public virtual void OnUpdateEffectSpeed(float fSpeedRate, bool bRuntime) { }

	public virtual void OnSetActiveRecursively(bool bActive) { }
}
