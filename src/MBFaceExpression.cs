/*
 * Shows facial expressions as cells of a FaceExpressionCountX by FaceExpressionCountY texture
 * grid. Awake maps names to cell indices, Reset picks the face material and shows
 * DefaultExpression, and Play starts a timed blend to another cell. Update advances the blend each
 * frame, and _blend writes the tiling, the old and new cell offsets and the factor to the
 * material.
 */
using UnityEngine;
using System.Collections.Generic;

public class MBFaceExpression : MonoBehaviour
{

	public string DefaultExpression;
	public int FaceExpressionCountX;
	public int FaceExpressionCountY;
	public string[] FaceExpressionNames;
	public int[] FaceExpressionIndex;
	
	private string _lastClip;
	private string _currentClip;
	
	private float _blendTotalTime;
	private float _blendNowTime;
	
	private Material _faceMaterial;
	
	private Dictionary<string, int> _clipMap = new Dictionary<string, int>();

	void Awake()
	{
		// FaceExpressionIndex needs at least as many entries as FaceExpressionNames; out-of-range
		// cells fall back to 0, and a repeated name makes Add throw.
		for (int i = 0; i < FaceExpressionNames.Length; i++)
		{
			if (FaceExpressionIndex[i] < 0 || FaceExpressionIndex[i] >= (FaceExpressionCountX*FaceExpressionCountY))
			{
				FaceExpressionIndex[i] = 0;
			}
			_clipMap.Add(FaceExpressionNames[i], FaceExpressionIndex[i]);	
		}
	}
	
	// Use this for initialization
	void Start ()
	{
		Reset();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (_faceMaterial == null) 
		{
			return;
		}
		// While a blend runs, once elapsed time exceeds the total, the new clip becomes the last
		// clip and the factor resets to 0.
		if (_blendTotalTime > 0f)
		{
			_blendNowTime += Time.deltaTime;
			if (_blendNowTime > _blendTotalTime)
			{
				_lastClip = _currentClip;
				_blendTotalTime = 0f;
				_blendNowTime = 0f;
				_blend(0f);
			}
			else
			{
				_blend(_blendNowTime/_blendTotalTime);
			}
		}
	}
	
	void _blend(float blendFactor)
	{
		if (_faceMaterial != null)
		{
			// Both clip names must be keys of _clipMap. Cell index 5 in a 4x2 grid gives column 1
			// and row 1, so offset (0.25, 0.5) and tiling (0.25, 0.5).
			int lastFaceExpressionIndex = _clipMap[_lastClip];
			
			int lastFaceExpressionIndexX = lastFaceExpressionIndex % FaceExpressionCountX;
			int lastFaceExpressionIndexY = lastFaceExpressionIndex / FaceExpressionCountX;
			var lastOffset = new Vector2((float)lastFaceExpressionIndexX / FaceExpressionCountX, (float)lastFaceExpressionIndexY / FaceExpressionCountY);
			
			int currentFaceExpressionIndex = _clipMap[_currentClip];
			int currentFaceExpressionIndexX = currentFaceExpressionIndex % FaceExpressionCountX;
			int currentFaceExpressionIndexY = currentFaceExpressionIndex / FaceExpressionCountX;
			var currentOffset = new Vector2((float)currentFaceExpressionIndexX / FaceExpressionCountX, (float)currentFaceExpressionIndexY / FaceExpressionCountY);
			
			_faceMaterial.SetVector("_MainTex_ST", new Vector4(1f/FaceExpressionCountX, 1f/FaceExpressionCountY, 0, 0));
			_faceMaterial.SetVector("_Offset", new Vector4(lastOffset.x, lastOffset.y, currentOffset.x, currentOffset.y));
			_faceMaterial.SetFloat("_Factor", blendFactor);
		}
	}
	
	/// <summary>
	/// Returns false for unknown names and true otherwise; replaying the current clip changes
	/// nothing, and a blendTime of zero or less switches at once.
	/// </summary>
	public bool Play(string name, float blendTime)
	{
		if (_clipMap.ContainsKey(name))
		{
			if (_currentClip != name)
			{
				_lastClip = _currentClip;
				_currentClip = name;
				
				_blendTotalTime = blendTime;
				_blendNowTime = 0f;
				if (_blendTotalTime <= 0f)
				{
					_lastClip = _currentClip;
					_blend(0f);
				}
			}		
			return true;
		}
		else
		{
			return false;
		}
	}
	
	public void Reset()
	{
		_lastClip = DefaultExpression;
		_currentClip = DefaultExpression;
		_blendTotalTime = 0f;
		_blendNowTime = 0f;

		_faceMaterial = null;
		// Uses the first material with the face shader; without one, Update and _blend do nothing.
		var materials = this.GetComponent<Renderer>().materials;
		foreach (Material m in materials)
		{
			if (m.shader.name == "Rockie/GLSL/Mobile/Face Expression") 
			{
				_faceMaterial = m;
				break;
			}
		}
		_blend(0f);
	}
}
