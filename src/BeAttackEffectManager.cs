using System.Collections.Generic;
using CinemaDirector;

public  class BeAttackEffectManager
{
	/// <summary>
	/// The single shared instance.
	/// </summary>
	public static readonly BeAttackEffectManager Instance = new BeAttackEffectManager();

	List<BeAttackEffectInst> m_BeAttackEffectInst = new List<BeAttackEffectInst>();

	public void Update()
	{
		// An instance is dropped once it is dead, after the update that removed its effects.
		foreach(BeAttackEffectInst inst in m_BeAttackEffectInst)
		{
			inst.Update();
		}
		m_BeAttackEffectInst.RemoveAll(inst => inst.IsDead());
	}

	/// <summary>
	/// The new instance's start time is taken at this call.
	/// </summary>
	public void Add(BeAttackEffectItem item)
	{
		m_BeAttackEffectInst.Add(new BeAttackEffectInst(item));
	}
}
