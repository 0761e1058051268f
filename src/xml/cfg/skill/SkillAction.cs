/*
 * Holds one skill's settings, loads and saves them as XML, and lets an editor copy parts from
 * another skill and renumber ids. Attacks, fly weapons and bombs sit in the inherited actions list
 * and are picked out by type, while effects, be-attack effects and hit zones sit in their own
 * lists. Parts point at each other by id: an attack at a hit zone and a be-attack effect, a fly
 * weapon at an effect and a be-attack effect, a bomb at an effect, and a be-attack effect at an
 * effect. So each Add method also pulls in what the copied part points at, and the Set*StartId
 * methods rewrite those pointers.
 */
using ai;
using System;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.skill
{
   	public class SkillAction : ModelActionBase, IComparable<SkillAction>
   	{
		/// <summary>
		/// Orders skills by action name using string comparison; a null name on this side, or a
		/// null other, throws.
		/// </summary>
		int IComparable<SkillAction>.CompareTo(SkillAction other) 
		{
			return this.Indentification.CompareTo(other.Indentification);
		} 
		public string Indentification
		{
			get
			{
				return this.actionname;
			}
		}
		public const int TARGET_ENERMY=1;
		public const int TARGET_TEAMMATE=2;
		public const int TARGET_SELF=3;
		public const int TARGET_ALL=4;
		public const int RELATE_SELF=1;
		public const int RELATE_TARGET=2;
		public const float DEFAULT_NEXTSKILLEXPIRETIME=1f;
		public float nextskillexpiretime;
		public float endattackingtime;
		public bool needtarget;
		public bool showprogress;
		public bool caninterrupt;
		public float attackrange;
		public bool showattackaera;
		public bool canrotate;
		public bool canmove;
		public float startmovetime;
		public float endmovetime;
		public int relatetype;
		/// <summary>
		/// Readonly fixes only the list reference, so Read and Clone fill these lists in place.
		/// </summary>
		public readonly List<AttackList> attacklists=new List<AttackList>();
		public readonly List<HitZone> hitzones=new List<HitZone>();
		public readonly List<BeAttackEffect> beattackeffects=new List<BeAttackEffect>();

		/// <summary>
		/// Returns a new list on each call, sorted by id, but it holds the same Attack objects as
		/// actions, so changing an id through it changes the skill itself.
		/// </summary>
		public List<Attack> GetAttacks()
		{
			List<Attack> ret=new List<Attack>();
			foreach(Action action in this.actions)
			{
				if(action is Attack)
				{
					Attack e=action as Attack;
					ret.Add(e);
				}
			}
			ret.Sort((Attack a, Attack b) => {
				return a.id.CompareTo(b.id);
			});
			return ret;
		}
		/// <summary>
		/// Same pattern as GetAttacks, for fly weapons; GetBombs below does the same for bombs.
		/// </summary>
		public List<FlyWeapon> GetFlyWeapons()
		{
			List<FlyWeapon> ret=new List<FlyWeapon>();
			foreach(Action action in this.actions)
			{
				if(action is FlyWeapon)
				{
					FlyWeapon e=action as FlyWeapon;
					ret.Add(e);
				}
			}
			ret.Sort((FlyWeapon a, FlyWeapon b) => {
				return a.id.CompareTo(b.id);
			});
			return ret;
		}
		public List<Bomb> GetBombs()
		{
			List<Bomb> ret=new List<Bomb>();
			foreach(Action action in this.actions)
			{
				if(action is Bomb)
				{
					Bomb e=action as Bomb;
					ret.Add(e);
				}
			}
			ret.Sort((Bomb a, Bomb b) => {
				return a.id.CompareTo(b.id);
			});
			return ret;
		}		
		/// <summary>
		/// Linear search: when ids repeat, the first match in list order wins, and a missing id
		/// gives null.
		/// </summary>
		public Effect GetEffectById(int id)
		{
			foreach(Effect effect in effects)
			{
				if(effect.id==id)
				{
					return effect;
				}
			}
			return null;
		}
		/// <summary>
		/// Copies the effect with this id from the other skill unless an effect with that id is
		/// already here, in which case nothing changes; the copy keeps the source id.
		/// </summary>
		public void AddEffect(SkillAction skill, int effectid)
		{
			Effect effect=skill.GetEffectById(effectid);		
			if(this.GetEffectById(effectid)==null)
			{
				Effect neweffect=new Effect();
				CUtil.Copy(neweffect, effect);
				this.effects.Add(neweffect);
			}		
		}
		
		/// <summary>
		/// Largest id plus one, never below 1: an empty list gives 1, and ids 3 and 7 give 8.
		/// </summary>
		public int GetEffectNextId()
		{
			int maxid=0;
			foreach(Effect effect in this.effects)
			{
				if(effect.id>maxid)
				{
					maxid=effect.id;
				}
			}
			return maxid+1;
		}
		
		/// <summary>
		/// Sorts effects by id, gives them consecutive ids from startid, and points be-attack
		/// effects, fly weapons and bombs at the new ids. The moved set lets each referrer be
		/// rewritten only once: with effects 2 and 5 and startid 5, effect 2 becomes 5 and its fly
		/// weapon moves from 2 to 5; when effect 5 becomes 6, that fly weapon also reads 5 but is
		/// already in moved, so it stays with its own effect.
		/// </summary>
		public void SetEffectStartId(int startid)
		{
			this.effects.Sort((Effect a, Effect b) => {
				return a.id.CompareTo(b.id);
			});	
			int current=startid;
			HashSet<object> moved=new HashSet<object>();
			foreach(Effect effect in this.effects)
			{
				int previd=effect.id;
				effect.id=current;
				// The name is rebuilt from a fixed prefix and the new id, so any earlier name is
				// replaced.
				effect.name="特效组_"+current;
				foreach(BeAttackEffect beattackeffect in beattackeffects)
				{
					if(beattackeffect.defencereffectid==previd && moved.Add(beattackeffect))
					{
						beattackeffect.defencereffectid=current;
					}
				}
				// GetFlyWeapons and GetBombs rebuild and sort their lists once per effect, so the
				// cost grows with effects times actions.
				foreach(FlyWeapon flyweapon in this.GetFlyWeapons())
				{
					if(flyweapon.effectid==previd && moved.Add(flyweapon))
					{
						flyweapon.effectid=current;
					}
				}
				foreach(Bomb bomb in this.GetBombs())
				{
					if(bomb.effectid==previd && moved.Add(bomb))
					{
						bomb.effectid=current;
					}
				}
				current++;
			}			
		}
		
		public BeAttackEffect GetBeAttackEffectById(int id)
		{
			foreach(BeAttackEffect effect in beattackeffects)
			{
				if(effect.id==id)
				{
					return effect;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Besides the be-attack effect itself, this copies the effect its defencereffectid points
		/// at, through AddEffect. If the be-attack effect is already here, neither one is copied.
		/// </summary>
		public void AddBeAttackEffect(SkillAction skill, int id)
		{
			BeAttackEffect beattackeffect=skill.GetBeAttackEffectById(id);		
			if(this.GetBeAttackEffectById(id)==null)
			{
				BeAttackEffect neweffect=new BeAttackEffect();
				CUtil.Copy(neweffect, beattackeffect);
				this.beattackeffects.Add(neweffect);
				this.AddEffect(skill, beattackeffect.defencereffectid);
			}		
		}
		
		/// <summary>
		/// Same rule as GetEffectNextId: the largest id plus one, or 1 when the list is empty.
		/// </summary>
		public int GetBeAttackEffectNextId()
		{
			int maxid=0;
			foreach(BeAttackEffect beattackeffect in this.beattackeffects)
			{
				if(beattackeffect.id>maxid)
				{
					maxid=beattackeffect.id;
				}
			}
			return maxid+1;
		}	
		
		/// <summary>
		/// Renumbers like SetEffectStartId, and points attacks and fly weapons at the new ids.
		/// </summary>
		public void SetBeattackEffectStartId(int startid)
		{
			this.beattackeffects.Sort((BeAttackEffect a, BeAttackEffect b) => {
				return a.id.CompareTo(b.id);
			});	
			int current=startid;
			// A single set serves both attacks and fly weapons; they are different objects, so
			// sharing it never blocks either kind.
			HashSet<object> moved=new HashSet<object>();
			foreach(BeAttackEffect beattackeffect in this.beattackeffects)
			{
				int previd=beattackeffect.id;
				beattackeffect.id=current;
				foreach(Attack a in this.GetAttacks())
				{
					if(a.beattackeffectid==previd && moved.Add(a))
					{
						a.beattackeffectid=current;
					}
				}
				foreach(FlyWeapon flyweapon in this.GetFlyWeapons())
				{
					if(flyweapon.beattackeffectid==previd && moved.Add(flyweapon))
					{
						flyweapon.beattackeffectid=current;
					}
				}
				current++;
			}			
		}

		public HitZone GetHitZoneById(int id)
		{
			foreach(HitZone hitzone in hitzones)
			{
				if(hitzone.id==id)
				{
					return hitzone;
				}
			}
			return null;
		}
		
		/// <summary>
		/// The presence check reads hitzone.id, so if the source skill has no hit zone with that
		/// id, this throws a NullReferenceException.
		/// </summary>
		public void AddHitZone(SkillAction skill, int id)
		{
			HitZone hitzone=skill.GetHitZoneById(id);	
			if(this.GetHitZoneById(hitzone.id)==null)
			{
				HitZone newhitzone=new HitZone();
				CUtil.Copy(newhitzone, hitzone);
				this.hitzones.Add(newhitzone);
			}		
		}
		
		public int GetHitZoneNextId()
		{
			int maxid=0;
			foreach(HitZone hitzone in this.hitzones)
			{
				if(hitzone.id>maxid)
				{
					maxid=hitzone.id;
				}
			}
			return maxid+1;
		}
		
		/// <summary>
		/// Rewrites only the attacks' hitzoneid, each attack at most once through moved, as in
		/// SetEffectStartId.
		/// </summary>
		public void SetHitZoneStartId(int startid)
		{
			this.hitzones.Sort((HitZone a, HitZone b) => {
				return a.id.CompareTo(b.id);
			});
			int current=startid;
			HashSet<object> moved=new HashSet<object>();
			foreach(HitZone hitzone in this.hitzones)
			{
				int previd=hitzone.id;
				hitzone.id=current;
				foreach(Attack a in this.GetAttacks())
				{
					if(a.hitzoneid==previd && moved.Add(a))
					{
						a.hitzoneid=current;
					}
				}
				current++;
			}
		}

		/// <summary>
		/// Searches through GetAttacks, which sorts first, so when ids repeat, the attack that Sort
		/// places first is returned.
		/// </summary>
		public Attack GetAttackById(int id)
		{
			foreach(Attack attack in this.GetAttacks())
			{
				if(attack.id==id)
				{
					return attack;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Copies the attack into actions, then its hit zone and its be-attack effect; the
		/// be-attack effect in turn brings its effect, so one call can add up to four objects.
		/// </summary>
		public void AddAttack(SkillAction skill, int id)
		{
			Attack attack=skill.GetAttackById(id);		
			if(this.GetAttackById(id)==null)
			{
				Attack newattack=new Attack();
				CUtil.Copy(newattack, attack);
				this.actions.Add(newattack);
				this.AddHitZone(skill, attack.hitzoneid);
				this.AddBeAttackEffect(skill, attack.beattackeffectid);
			}		
		}
		
		public int GetAttackNextId()
		{
			int maxid=0;
			foreach(Attack attack in this.GetAttacks())
			{
				if(attack.id>maxid)
				{
					maxid=attack.id;
				}
			}
			return maxid+1;
		}
		
		/// <summary>
		/// Numbers attacks consecutively in their current id order, so ids 4 and 9 with startid 1
		/// become 1 and 2; no other field is changed.
		/// </summary>
		public void SetAttackStartId(int startid)
		{
			int current=startid;
			foreach(Attack attack in this.GetAttacks())
			{
				attack.id=current++;
			}
		}
		
		/// <summary>
		/// Fly weapons and bombs share one id space, and fly weapons are searched first, so when
		/// ids clash the fly weapon is returned.
		/// </summary>
		public Action GetSpawnObjectById(int id)
		{
			foreach(FlyWeapon flyweapon in this.GetFlyWeapons())
			{
				if(flyweapon.id==id)
				{
					return flyweapon;
				}
			}
			foreach(Bomb bomb in this.GetBombs())
			{
				if(bomb.id==id)
				{
					return bomb;
				}
			}
			return null;
		}

		/// <summary>
		/// A missing id gives null, which matches neither branch, so nothing is added. The presence
		/// check uses the shared id space, so a bomb here with the same id blocks copying a fly
		/// weapon, and the reverse.
		/// </summary>
		public void AddSpawnObject(SkillAction skill, int id)
		{
			Action obj=skill.GetSpawnObjectById(id);
			if(obj is FlyWeapon)
			{
				FlyWeapon flyweapon=obj as FlyWeapon;
				if(this.GetSpawnObjectById(flyweapon.id)==null)
				{
					FlyWeapon newflyweapon=new FlyWeapon();
					CUtil.Copy(newflyweapon, flyweapon);
					this.actions.Add(newflyweapon);
					// A fly weapon brings both its effect and its be-attack effect; a bomb, below,
					// brings only its effect.
					this.AddEffect(skill, flyweapon.effectid);
					this.AddBeAttackEffect(skill, flyweapon.beattackeffectid);
				}		
			}
			else if(obj is Bomb)
			{
				Bomb bomb=obj as Bomb;
				if(this.GetSpawnObjectById(bomb.id)==null)
				{
					Bomb newbomb=new Bomb();
					CUtil.Copy(newbomb, bomb);
					this.actions.Add(newbomb);
					this.AddEffect(skill, bomb.effectid);
				}		
			}
		}
		
		/// <summary>
		/// Takes the maximum over both kinds because they share ids: fly weapon 3 and bomb 5 give
		/// 6.
		/// </summary>
		public int GetSpawnObjectNextId()
		{
			int maxid=0;
			foreach(FlyWeapon flyweapon in this.GetFlyWeapons())
			{
				if(flyweapon.id>maxid)
				{
					maxid=flyweapon.id;
				}
			}
			foreach(Bomb bomb in this.GetBombs())
			{
				if(bomb.id>maxid)
				{
					maxid=bomb.id;
				}
			}
			return maxid+1;
		}
		
		/// <summary>
		/// Fly weapons are numbered first, then bombs: two fly weapons and one bomb with startid 1
		/// get 1, 2 and 3. References to these ids elsewhere are not updated here.
		/// </summary>
		public void SetSpawnObjectStartId(int startid)
		{
			int current=startid;
			foreach(FlyWeapon flyweapon in this.GetFlyWeapons())
			{
				flyweapon.id=current++;
			}
			foreach(Bomb bomb in this.GetBombs())
			{
				bomb.id=current++;
			}
		}
		
		/// <summary>
		/// Copies plain fields with the four collections excluded, then builds a new object for
		/// each item in those lists, so the clone's lists hold none of this skill's item objects.
		/// </summary>
		public SkillAction Clone()
		{
			SkillAction skillaction = new SkillAction();
			CUtil.Copy(skillaction, this, typeof(SkillAction), new string[]{"effects","beattackeffects","hitzones","actions"});
			
			foreach(Effect effect in this.effects)
			{
				Effect effect2 = new Effect();
				CUtil.Copy(effect2, effect);
				skillaction.effects.Add(effect2);
			}
			foreach(BeAttackEffect beattackeffect in this.beattackeffects)
			{
				BeAttackEffect beattackeffect2 = new BeAttackEffect();
				CUtil.Copy(beattackeffect2, beattackeffect);
				skillaction.beattackeffects.Add(beattackeffect2);
			}
			foreach(HitZone hitzone in this.hitzones)
			{
				HitZone hitzone2 = new HitZone();
				CUtil.Copy(hitzone2, hitzone);
				skillaction.hitzones.Add(hitzone2);
			}
			// Only FlyWeapon, Bomb, Movement and Attack are rebuilt, checked in that order; an
			// action of any other type is not carried into the clone.
			foreach(Action action in this.actions)
			{
				if(action is FlyWeapon)
				{
					FlyWeapon action2 = new FlyWeapon();
					CUtil.Copy(action2, action);
					skillaction.actions.Add(action2);
				}
				else if(action is Bomb)
				{
					Bomb action2 = new Bomb();
					CUtil.Copy(action2, action);
					skillaction.actions.Add(action2);
				}
				else if(action is Movement)
				{
					Movement action2 = new Movement();
					CUtil.Copy(action2, action);
					skillaction.actions.Add(action2);
				}
				else if(action is Attack)
				{
					Attack action2 = new Attack();
					CUtil.Copy(action2, action);
					skillaction.actions.Add(action2);
				}
			}
			return skillaction;
		}
		
      	/// <summary>
      	/// Writes the base fields first, then each field under its own element name; these names
      	/// must match the case labels in Read for a round trip to work.
      	/// </summary>
      	public override void Write(TextWriter _1)
      	{
         	base.Write (_1);
         	XmlMarshaller.Write(_1, "nextskillexpiretime", this.nextskillexpiretime);
         	XmlMarshaller.Write(_1, "endattackingtime", this.endattackingtime);
         	XmlMarshaller.Write(_1, "needtarget", this.needtarget);
         	XmlMarshaller.Write(_1, "showprogress", this.showprogress);
         	XmlMarshaller.Write(_1, "caninterrupt", this.caninterrupt);
         	XmlMarshaller.Write(_1, "attackrange", this.attackrange);
         	XmlMarshaller.Write(_1, "showattackaera", this.showattackaera);
         	XmlMarshaller.Write(_1, "canrotate", this.canrotate);
         	XmlMarshaller.Write(_1, "canmove", this.canmove);
         	XmlMarshaller.Write(_1, "startmovetime", this.startmovetime);
         	XmlMarshaller.Write(_1, "endmovetime", this.endmovetime);
         	XmlMarshaller.Write(_1, "relatetype", this.relatetype);
         	XmlMarshaller.Write<AttackList>(_1, "attacklists", this.attacklists);
         	XmlMarshaller.Write<HitZone>(_1, "hitzones", this.hitzones);
         	XmlMarshaller.Write<BeAttackEffect>(_1, "beattackeffects", this.beattackeffects);
		}
		
     	/// <summary>
     	/// Unknown element names fall through the switch and are ignored, and missing ones leave
     	/// the field as it was.
     	/// </summary>
     	public override void Read(System.Xml.XmlNode _1)
      	{
			base.Read(_1);
			foreach(System.Xml.XmlNode node in XmlMarshaller.GetChilds(_1))
			{
				switch(node.Name)
				{
					case "nextskillexpiretime":
						this.nextskillexpiretime=XmlMarshaller.ReadFloat(node);
						break;
					case "endattackingtime":
						this.endattackingtime=XmlMarshaller.ReadFloat(node);
						break;
					case "needtarget":
						this.needtarget=XmlMarshaller.ReadBool(node);
						break;
					case "showprogress":
						this.showprogress=XmlMarshaller.ReadBool(node);
						break;
					case "caninterrupt":
						this.caninterrupt=XmlMarshaller.ReadBool(node);
						break;
					case "attackrange":
						this.attackrange=XmlMarshaller.ReadFloat(node);
						break;
					case "showattackaera":
						this.showattackaera=XmlMarshaller.ReadBool(node);
						break;
					case "canrotate":
						this.canrotate=XmlMarshaller.ReadBool(node);
						break;
					case "canmove":
						this.canmove=XmlMarshaller.ReadBool(node);
						break;
					case "startmovetime":
						this.startmovetime=XmlMarshaller.ReadFloat(node);
						break;
					case "endmovetime":
						this.endmovetime=XmlMarshaller.ReadFloat(node);
						break;
					case "relatetype":
						this.relatetype=XmlMarshaller.ReadInt(node);
						break;
					// Items are appended without clearing the list, so reading into a skill that
					// already holds items adds to them rather than replacing them.
					case "attacklists":
						XmlMarshaller.GetChilds(node).ForEach((_2)=>{this.attacklists.Add(XmlMarshaller.ReadObject<global::xml.cfg.skill.AttackList>(_2, "xml.cfg.skill.AttackList"));});
						break;
					case "hitzones":
						XmlMarshaller.GetChilds(node).ForEach((_2)=>{this.hitzones.Add(XmlMarshaller.ReadObject<global::xml.cfg.skill.HitZone>(_2, "xml.cfg.skill.HitZone"));});
						break;
					case "beattackeffects":
						XmlMarshaller.GetChilds(node).ForEach((_2)=>{this.beattackeffects.Add(XmlMarshaller.ReadObject<global::xml.cfg.skill.BeAttackEffect>(_2, "xml.cfg.skill.BeAttackEffect"));});
						break;
				}
			}
		}
	}
}
