/*
 * A model action holding effect groups, with helpers that copy effect groups in from another
 * action, renumber them and clone the whole action. CopyedAction relies on these helpers:
 * AddEffect while copying, then Clone, GetEffectNextId and SetEffectStartId while pasting, so that
 * pasted ids follow the target's highest id. Sorting compares actionname.
 */
using System;
using System.IO;
using System.Xml;
using ms.net;
using cfg;
using cfg.skill;
namespace xml.cfg.skill {
    /// <summary>
    /// Model动作
    /// </summary>
	public class ModelAction : ModelActionBase, IComparable<ModelAction>
    {
       	int IComparable<ModelAction>.CompareTo(ModelAction other)
		{
			return Indentification.CompareTo(other.Indentification);
		}

		public string Indentification
		{
			get
			{
				return actionname;
			}
		}

		//获取动作中的元素
		public Effect GetEffectById(int id)
		{
			foreach (Effect e in effects)
			{
				if (e.id == id)
					return e;
			}
			return null;
		}

		/// <summary>
		/// Copies the effect group with the given id from the source action, and does nothing if
		/// this action already has an effect with that id, so repeated adds of one group keep a
		/// single copy.
		/// </summary>
		public void AddEffect(ModelAction skill, int effectid)
		{
			Effect effect = skill.GetEffectById(effectid);
			if (GetEffectById(effectid) == null)
			{
				Effect neweffect = new Effect();
				CUtil.Copy(neweffect, effect);			
				effects.Add(neweffect);
			}
		}

		/// <summary>
		/// Returns the highest effect id plus one, for example ids 2 and 5 give 6. With no effects,
		/// or only ids of 0 or below, the result is 1.
		/// </summary>
		public int GetEffectNextId()
		{
			int id = 0;
			foreach (Effect e in effects)
			{
				if (e.id > id)
					id = e.id;
			}
			return id + 1;
		}

		/// <summary>
		/// Sorts by current id, then numbers the effects consecutively from startid, for example
		/// ids 7 and 3 with startid 5 become 3→5 and 7→6. The list is modified in place.
		/// </summary>
		public void SetEffectStartId(int startid)
		{
			effects.Sort(delegate(Effect a, Effect b) { return a.id.CompareTo(b.id); });
			int nextid = startid;
			foreach (Effect e in effects)
			{
				e.id = nextid;
				nextid += 1;
			}
		}

		/// <summary>
		/// Returns a new action whose effect list holds a fresh Effect for each effect, filled by
		/// CUtil.Copy.
		/// </summary>
		public ModelAction Clone()
		{
			//将原始效组添加到动作列表中
			ModelAction a = new ModelAction();
			// Effects are excluded here so the new action does not take this action's effects
			// list; the loop below fills it with copies instead.
			CUtil.Copy(a, this, typeof(ModelAction), new string[] { "effects" });
			foreach (Effect e in effects)
			{
				Effect newe = new Effect();
				CUtil.Copy(newe, e);
				a.effects.Add(newe);
			}
			return a;
		}

	   public override void Write(TextWriter _1)
	   {
		base.Write(_1);
	   }

	   /// <summary>
	   /// After base.Read, no extra tags are handled here.
	   /// </summary>
	   public override void Read(XmlNode _1)
	   {
		   base.Read(_1);
			foreach (XmlNode _2 in GetChilds(_1))
			{
				switch (_2.Name)
				{ 
				}
			}
		}
    }
}
