using System.Collections.Generic;
using CinemaDirector;

public  class BeAttackEffectManager
{
	/// <summary>
	/// The single shared instance.
	/// </summary>
	public static readonly BeAttackEffectManager Instance = new BeAttackEffectManager();

	List<BeAttackEffectInst> m_BeAttackEffectInst = new List<BeAttackEffectInst>();
	List<BeAttackEffectInst> m_DeadInst = new List<BeAttackEffectInst>();

	public void Update()
	{
		// A dead instance gets one more update, which destroys what it showed, and is then dropped.
		foreach(BeAttackEffectInst inst in m_BeAttackEffectInst)
		{
			inst.Update();
		}
		m_BeAttackEffectInst.RemoveAll(m_DeadInst.Contains);
		m_DeadInst = m_BeAttackEffectInst.FindAll(inst => inst.IsDead());
	}

	/// <summary>
	/// The new instance's start time is taken at this call.
	/// </summary>
	public void Add(BeAttackEffectItem item)
	{
		m_BeAttackEffectInst.Add(new BeAttackEffectInst(item));
	}
}
