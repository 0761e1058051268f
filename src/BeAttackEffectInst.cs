/*
 * Plays the hit effects of one BeAttackEffectItem, creating one ParticleEffectInst for each
 * PlayEffectItem found under its effect group. The constructor records the start time and takes
 * the current enemy and actor from CutsceneRunTimeObjects; the children read these through their
 * parent. Update forwards each frame to the children.
 */
using System.Collections.Generic;
using CinemaDirector;
using UnityEngine;

public class BeAttackEffectInst
{
	public GameObject beattacker;
	public GameObject attacker;
	public float _startTime;

	List<ParticleEffectInst> m_ParticleEffectInst = new List<ParticleEffectInst>();

	public BeAttackEffectInst(BeAttackEffectItem item)
	{
		this._startTime = Time.time;

		this.beattackeffectitem = item;
		beattacker = CutsceneRunTimeObjects.GetEnemy();
		attacker = CutsceneRunTimeObjects.GetActor();
		if(beattackeffectitem.m_EffectGroup != null)//有播放特效
		{
			PlayEffectItem[] colleff = beattackeffectitem.m_EffectGroup.GetComponentsInChildren<PlayEffectItem>();
			foreach(PlayEffectItem pei in colleff)
			{
				m_ParticleEffectInst.Add(new ParticleEffectInst(pei,this));
			}
		}
	}
	
	public void Update()
	{
		foreach(ParticleEffectInst particleffect in m_ParticleEffectInst)
		{
			particleffect.Update();
		}
	}

	public bool IsDead()
	{
		// True once every child has expired, and also at once when the item has no effect group.
		bool bIsDead = true;
		foreach(ParticleEffectInst particleffect in m_ParticleEffectInst)
		{
			if(particleffect.IsDead() == false)
			{
				bIsDead = false;
				break;
			}
		}
		return bIsDead;
	}

	private BeAttackEffectItem beattackeffectitem;

}
