/*
 * Emits copies of EffectTransform one per interval after a delay, each at a random point in a box
 * (type 0) or a cylinder, and retires each one after life seconds. GetEffect reuses CachedEffects
 * before building new copies, and PutEffect pools or destroys expired ones. OnEnable resets the
 * counters and hides the template, and OnDisable returns all live copies, so re-enabling restarts
 * the sequence.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Game;

/// <summary>
/// 虚化延时闪现
/// </summary>
[AddComponentMenu("ArtCode/Object DelayShowRandom")]
public class tp_ObjDelayShowRandom : NcEffectBehaviour
{
	public Transform	EffectTransform;
	public float 		delaytime;
	public float 		frequency = 1.0f;
	/// <summary>
	/// -1 means no limit on spawns; 0 makes Validate fail and stops the component.
	/// </summary>
	public int 			maxcount  = -1 ;

	public float 		life = 1.0f;
	public int 			type;
	public float		ylength;
	public float		xlength;
	public float		zlength;

	List<DelayShowRandomObject> activeEffects = new List<DelayShowRandomObject>();
	ObjectPool<DelayShowRandomObject> CachedEffects = new ObjectPool<DelayShowRandomObject>(10, false);
	
	int 		currentcount;
    float 		escapetime; 
	
	void Awake()
	{
		
	}
	void OnEnable()
	{
		if (m_IsPrefabInstance)
			return;

		foreach(DelayShowRandomObject obj in CachedEffects.ToArray())
		{
			obj.SetActive(false);
		}
		if(Validate())
		{
			EffectTransform.gameObject.SetActive (false);
			//清除变量
			currentcount 	= 0;
			escapetime 	 	= 0;
			activeEffects.Clear();
		}
	}
	
	void OnDisable()
	{
		if (m_IsPrefabInstance)
			return;

		for(int i = activeEffects.Count() - 1; i >= 0; i--)
		{
			DelayShowRandomObject effect = activeEffects[i];
			effect.SetActive(false);
			PutEffect(effect);
			activeEffects.Remove(effect);
		}
	}
	
	void Update()
	{
		if (m_IsPrefabInstance)
			return;

		if(!Validate())
			return;
		
		// Copy n (counting from zero) appears once escapetime passes delaytime + n*frequency: with
		// delay 0.5 and frequency 1, that is at 0.5, 1.5 and 2.5 s, with at most one per frame.
		if( currentcount < maxcount || maxcount == -1 )
		{
			//延时发射
            if( escapetime - delaytime > currentcount * frequency )
			{
				DelayShowRandomObject effect = GetEffect();
				effect.SetActive(true);
				activeEffects.Add(effect);
				currentcount++ ;
			}
		}

		// Walks backwards so that removing an expired entry does not skip the next one.
		for(int i = activeEffects.Count() - 1; i >= 0; i--)
		{
			DelayShowRandomObject effect = activeEffects[i];
			if (Time.time - effect.starttime > life )
			{
				PutEffect(effect);
				activeEffects.Remove(effect);
			}
		}
        
		escapetime += Time.deltaTime;
	}
	
	bool Validate()
	{
        if (EffectTransform == null || maxcount == 0 || frequency == 0)
		{
			return false ;
		}
		return true ;
	}
	
	
	private DelayShowRandomObject GetEffect()
	{
		DelayShowRandomObject effect = CachedEffects.GetObject();
		if(effect == null)
		{
			effect = new DelayShowRandomObject(EffectTransform);
		}
		effect.InitPosition(GetBornPosition());
		return effect;
	}
	
	private void PutEffect(DelayShowRandomObject effect)
	{
		if (!CachedEffects.PutObject(effect))
		{
			effect.Destroy();
		}
		else
		{
			effect.SetActive(false);
		}
	}
	
	Vector3 GetBornPosition()
	{
		Vector3 pos = Vector3.zero;
		if(type == 0)
		{
			pos = new Vector3(Random.Range(-xlength/2, xlength/2),Random.Range(-ylength/2, ylength/2), Random.Range(-zlength/2, zlength/2));
		}
		else
		{
			// Taking the square root of a uniform value up to (xlength/2)² spreads points evenly
			// over the disc's area.
			float radiu = Mathf.Sqrt(Random.Range(0, (xlength * xlength) / 4));
			// Both bounds are ints, so Random.Range returns a whole degree from 0 to 359.
			float angle = Random.Range(0, 360) * Mathf.PI / 180;
			pos = new Vector3( radiu * Mathf.Cos(angle), Random.Range(-ylength/2 , ylength/2) , radiu * Mathf.Sin(angle) );
		}
		return pos;
	}
}
