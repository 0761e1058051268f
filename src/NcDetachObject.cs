/*
 * Forwards effect control from the object that owns this component to a second, linked GameObject.
 * Create adds the component to a parent and stores the link. The two overrides pass speed changes
 * and recursive activation on to the linked object through NsEffectManager.
 */
using UnityEngine;

public class NcDetachObject : NcEffectBehaviour
{
	public GameObject m_LinkGameObject;
	
	public static NcDetachObject Create( GameObject parentObj, GameObject linkObject )
	{
		NcDetachObject detachObj = parentObj.AddComponent<NcDetachObject>();
		detachObj.m_LinkGameObject = linkObject;
		
		return detachObj;
	}
	
	//==============================================
	// OnUpdateEffectSpeed
	public override void OnUpdateEffectSpeed( float fSpeedRate, bool bRuntime )
	{
		// 実行中の全パーティクルに対しPlaybackを指定する
		if (bRuntime) {
			// Only runtime speed changes are passed on; non-runtime calls leave the linked object
			// unchanged.
			NsEffectManager.AdjustSpeedRuntime(m_LinkGameObject, fSpeedRate);			
		}
	}
	// OnSetActiveRecursively
	public override void OnSetActiveRecursively(bool bActive)
	{
		if (m_LinkGameObject != null) {
			NsEffectManager.SetActiveRecursively(m_LinkGameObject, bActive);
		}
	}
	//==============================================
}
