/*
 * Declares Unity's Awake, Start, Update, FixedUpdate, LateUpdate and OnDrawGizmos callbacks on an
 * NcEffectBehaviour subclass, all with empty bodies, so the class adds no behaviour of its own.
 */
using UnityEngine;

public class EffectScriptSample : NcEffectBehaviour
{
	//------------------------------
	void Awake()
	{
	}
	
	//------------------------------
	void Start()
	{
		// Initial Setting
	}
	
	//------------------------------
	// Update is called once per frame
	void Update()
	{
	}
	
	//------------------------------
	void FixedUpdate()
	{
	}
	
	//------------------------------
	public void LateUpdate()
	{
	}
	
	//------------------------------
	void OnDrawGizmos()
	{
	}
	
	//------------------------------
}
