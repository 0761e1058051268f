// Stands in for FXMaker's NsEffectManager (speed and activation of a whole effect hierarchy).
using UnityEngine;

public partial class NsEffectManager
{
	/// <summary>Gives every particle system under root the new playback speed and tells every effect script.</summary>
	public static void AdjustSpeedRuntime(GameObject root, float fSpeedRate)
	{
		foreach (ParticleSystem ps in root.GetComponentsInChildren<ParticleSystem>(true))
			ps.playbackSpeed = fSpeedRate;
		foreach (NcEffectBehaviour com in root.GetComponentsInChildren<NcEffectBehaviour>(true))
			com.OnUpdateEffectSpeed(fSpeedRate, true);
	}

	/// <summary>Tells every effect script under root, then (de)activates root and all its children.</summary>
	public static void SetActiveRecursively(GameObject root, bool bActive)
	{
		foreach (NcEffectBehaviour com in root.GetComponentsInChildren<NcEffectBehaviour>(true))
			com.OnSetActiveRecursively(bActive);
		foreach (Transform t in root.GetComponentsInChildren<Transform>(true))
			t.gameObject.SetActive(bActive);
	}
}
