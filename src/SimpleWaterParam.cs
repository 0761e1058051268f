/*
 * Each time the object is enabled, pushes seven inspector values into the same-named shader floats
 * of every material on this renderer.
 */
using UnityEngine;

public class SimpleWaterParam : MonoBehaviour {

	public float Disturb1Power = 0.0f;
	public float Disturb2Power = 0.0f;
	public float DisturbUSpeed = 0.0f;
	public float DisturbVSpeed = 0.0f;
	public float AlphaMPower = 0.0f;
	public float AlphaPower = 0.0f;
	public float DiffuseUVClamp = 0.0f;

	void OnEnable() {
		Renderer r = GetComponent<Renderer>();
		// Renderer.materials returns per-renderer material instances, so the values change only
		// this renderer and not the shared assets.
		Material[] materials = r.materials;
		for (int i=0; i!=materials.Length; ++i)
		{	
			materials[i].SetFloat("_Disturb1Power", Disturb1Power);	
			materials[i].SetFloat("_Disturb2Power", Disturb2Power);	
			materials[i].SetFloat("_DisturbUSpeed", DisturbUSpeed);	
			materials[i].SetFloat("_DisturbVSpeed", DisturbVSpeed);	
			materials[i].SetFloat("_AlphaMPower", AlphaMPower);	
			materials[i].SetFloat("_AlphaPower", AlphaPower);	
			materials[i].SetFloat("_DiffuseUVClamp", DiffuseUVClamp);	
		}
	}
}
