/*
 * Animates the material's _Transparent and _DissolveWidth floats from start to end values over
 * separate durations. It disables itself once both tracks have finished or are missing from the
 * shader.
 */
using UnityEngine;

[AddComponentMenu("ArtCode/Dissolve Shader Ani")]

public class DissolveShaderAni : MonoBehaviour {
	public float transparentStart = 0f;
	public float transparentEnd = 1f;
	public float transparentTime = 1f;
	public float dissolveStart = 0f;
	public float dissolveEnd = 1f;
	public float dissolveTime = 1f;
	
	float tSpeed = 0;
	float dSpeed = 0;
	float transparentProgress = 0;
	float dissolveProgress = 0;
	
	private bool _isUpdateTransparent = false;
	private bool _isUpdateDissolve = false;
	private Material _material = null;
	
	// Use this for initialization
	void Start () {
		// Speeds are progress per second. For example, transparentTime 2 gives 0.5, so progress
		// reaches 1 after two seconds.
		tSpeed = 1f / transparentTime;	
		dSpeed = 1f / dissolveTime;
		// Renderer.material returns this renderer's own material instance, so other objects that
		// share the source material are not affected.
		_material = GetComponent<Renderer>().material;
		_isUpdateTransparent = _material.HasProperty("_Transparent");
		_isUpdateDissolve = _material.HasProperty("_DissolveWidth");
	}
	
	float transparentF = 0;
	float dissolveF = 0;
	// Update is called once per frame
	void Update () {
		if(_isUpdateTransparent)
		{
			transparentProgress += Time.deltaTime * tSpeed;
			// Lerp clamps its parameter, so when progress overshoots 1 on the last frame, exactly
			// transparentEnd is still written.
			transparentF = Mathf.Lerp(transparentStart, transparentEnd, (float)transparentProgress);
			_material.SetFloat("_Transparent", transparentF);
			_isUpdateTransparent = transparentProgress >= 1? false:true;
		}
		if(_isUpdateDissolve)
		{
			dissolveProgress += Time.deltaTime * dSpeed;
			dissolveF = Mathf.Lerp(dissolveStart, dissolveEnd, (float)dissolveProgress);
			_material.SetFloat("_DissolveWidth", dissolveF);
			_isUpdateDissolve = dissolveProgress >= 1f? false:true;
		}
		if(!_isUpdateTransparent && !_isUpdateDissolve)
		{
			enabled = false;	
		}
	}
}
