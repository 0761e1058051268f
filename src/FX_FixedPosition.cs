/*
 * Pins the object to the world position it had when enabled, reapplied in LateUpdate after other
 * movement each frame.
 */
using UnityEngine;

[AddComponentMenu("ArtCode/FX_FixedPosition")]
public class FX_FixedPosition : NcEffectBehaviour
{
    private Vector3 fx_startposition;

    void LateUpdate ()
    {
        if (m_IsPrefabInstance) return;

        transform.position = fx_startposition;
	}

    void OnEnable()
    {
        if (m_IsPrefabInstance) return;
        fx_startposition = transform.position;
    }
}
