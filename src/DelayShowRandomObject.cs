/*
 * Clones a template effect when constructed and lets the caller place, toggle and destroy that
 * clone, leaving the template itself untouched. InitPosition needs an instance built with a
 * template, because only that constructor creates the clone.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class DelayShowRandomObject
{
	private Transform m_EffectTransform = null;
	public float starttime;
	private GameObject m_Go = null;

	public DelayShowRandomObject()
	{
	}

	public DelayShowRandomObject(Transform EffectTransform)
	{
		m_EffectTransform = EffectTransform;
        m_Go = GameObject.Instantiate(EffectTransform.gameObject);
	}

	public void InitPosition(Vector3 pos)
	{
        m_Go.transform.parent = m_EffectTransform.parent;
		m_Go.transform.localScale = m_EffectTransform.localScale;
		m_Go.transform.localEulerAngles = m_EffectTransform.localEulerAngles;
		// Scale and rotation are copied in local terms under the same parent, so the clone matches
		// the template in everything except local position.
		m_Go.transform.localPosition = pos;
		this.starttime = UnityEngine.Time.time;	

	}

	public void SetActive(bool active)
	{
        if(m_Go != null)
		{
			m_Go.SetActive(active);
		}
	}

	public void Destroy()
	{
		if(m_Go != null)
		{
			GameObject.Destroy(m_Go);
		}
	}
}
