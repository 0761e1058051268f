/*
 * Describes buffs and the effects they carry, all loaded from a DataStream. Buff reads its
 * identity and target, then a count-prefixed list of EffectInfo entries, each carrying an
 * effectid, a description, an end condition and a duration. Effect is the abstract base of every
 * concrete effect and reads fourteen shared fields; IntervalEffect then adds one interval float. A
 * base constructor runs before the derived body, so every effect's stream layout is: the Effect
 * fields, then interval for interval effects, then the subclass's own fields. The sealed int-only
 * classes group codes for targets, dispersal kinds, model positions and end conditions.
 */
using cfg.cmd.condition;
using cfg.cmd.action;

namespace cfg.buff
{
	/**
	 * 威胁提升
	 */
	public sealed class AbnormalDamageUp : Effect
	{
		public const int TYPEID = 1966968099;
	
		/**
		 * 威胁
		 */
		public readonly System.Collections.Generic.List<float> damagepercent = new System.Collections.Generic.List<float>();
	
		/// <summary>
		/// base(fs) has already consumed the shared Effect fields. Only then are the count and that
		/// many floats read into damagepercent.
		/// </summary>
		public AbnormalDamageUp(DataStream fs) : base(fs)
		{
			{ int n = fs.GetInt();
			while (n-- > 0) { damagepercent.Add(fs.GetFloat());}
			}
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 加(减)HP
	 */
	public sealed class AddHP : Effect
	{
		public const int TYPEID = 1269077944;
	
		/**
		 * 简介
		 */
		public readonly string introduction;
		/**
		 * 生命值
		 */
		public readonly float value;
	
		public AddHP(DataStream fs) : base(fs)
		{
			// The two subclass reads follow the shared Effect fields: the introduction string,
			// then the float value.
			introduction = fs.GetString();
			value = fs.GetFloat();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 固定值持续加(减)HP
	 */
	public sealed class AddHP2 : IntervalEffect
	{
		public const int TYPEID = 686710650;
	
		/**
		 * 简介
		 */
		public readonly string introduction;
		/**
		 * 生命值
		 */
		public readonly float value;
	
		public AddHP2(DataStream fs) : base(fs)
		{
			// Same two fields as AddHP, but the layout carries the extra interval float read by
			// IntervalEffect before introduction.
			introduction = fs.GetString();
			value = fs.GetFloat();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 根据等级持续加(减)HP
	 */
	public sealed class AddHPByLevel : IntervalEffect
	{
		public const int TYPEID = 90185365;
	
		/**
		 * 简介
		 */
		public readonly System.Collections.Generic.List<string> introduction = new System.Collections.Generic.List<string>();
		/**
		 * 生命值
		 */
		public readonly System.Collections.Generic.List<float> value = new System.Collections.Generic.List<float>();
	
		/// <summary>
		/// introduction and value are separate count-prefixed lists, each with its own count, and
		/// nothing here makes their lengths agree. A count of 2 with two strings, then a count of 3
		/// with three floats, yields lists of 2 and 3 entries.
		/// </summary>
		public AddHPByLevel(DataStream fs) : base(fs)
		{
			{ int n = fs.GetInt();
			while (n-- > 0) { introduction.Add(fs.GetString());}
			}
			{ int n = fs.GetInt();
			while (n-- > 0) { value.Add(fs.GetFloat());}
			}
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 百分比持续加(减)HP
	 */
	public sealed class AddHPPercent : IntervalEffect
	{
		public const int TYPEID = -907229843;
	
		/**
		 * 简介
		 */
		public readonly string introduction;
		/**
		 * 生命值
		 */
		public readonly float value;
	
		public AddHPPercent(DataStream fs) : base(fs)
		{
			// Reads the same introduction and value pair as AddHP2, after the interval.
			introduction = fs.GetString();
			value = fs.GetFloat();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 加(减)MP
	 */
	public sealed class AddMP : Effect
	{
		public const int TYPEID = 1269078099;
	
		/**
		 * 简介
		 */
		public readonly string introduction;
		/**
		 * 魔法值
		 */
		public readonly float value;
	
		public AddMP(DataStream fs) : base(fs)
		{
			// Same two reads as AddHP, placed directly after the shared Effect fields with no
			// interval.
			introduction = fs.GetString();
			value = fs.GetFloat();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 固定值持续加(减)MP
	 */
	public sealed class AddMP2 : IntervalEffect
	{
		public const int TYPEID = 686715455;
	
		/**
		 * 简介
		 */
		public readonly string introduction;
		/**
		 * 法力值
		 */
		public readonly float value;
	
		public AddMP2(DataStream fs) : base(fs)
		{
			introduction = fs.GetString();
			value = fs.GetFloat();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 根据等级持续加(减)MP
	 */
	public sealed class AddMPByLevel : IntervalEffect
	{
		public const int TYPEID = -357152358;
	
		/**
		 * 简介
		 */
		public readonly System.Collections.Generic.List<string> introduction = new System.Collections.Generic.List<string>();
		/**
		 * 魔法值
		 */
		public readonly System.Collections.Generic.List<float> value = new System.Collections.Generic.List<float>();
	
		/// <summary>
		/// Same layout as AddHPByLevel: interval, then two independently counted lists of strings
		/// and floats.
		/// </summary>
		public AddMPByLevel(DataStream fs) : base(fs)
		{
			{ int n = fs.GetInt();
			while (n-- > 0) { introduction.Add(fs.GetString());}
			}
			{ int n = fs.GetInt();
			while (n-- > 0) { value.Add(fs.GetFloat());}
			}
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 百分比持续加(减)MP
	 */
	public sealed class AddMPPercent : IntervalEffect
	{
		public const int TYPEID = -1354567566;
	
		/**
		 * 简介
		 */
		public readonly string introduction;
		/**
		 * 魔法值
		 */
		public readonly float value;
	
		public AddMPPercent(DataStream fs) : base(fs)
		{
			introduction = fs.GetString();
			value = fs.GetFloat();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 加(减)属性
	 */
	public sealed class AddProperty : Effect
	{
		public const int TYPEID = -596439899;
	
		/**
		 * 简介
		 */
		public readonly string introduction;
		/**
		 * 属性
		 */
		public readonly int property;
		/**
		 * 加(减)值
		 */
		public readonly float value;
	
		public AddProperty(DataStream fs) : base(fs)
		{
			introduction = fs.GetString();
			property = fs.GetInt();
			value = fs.GetFloat();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 根据等级加(减)属性
	 */
	public sealed class AddPropertyByLevel : Effect
	{
		public const int TYPEID = -996297464;
	
		/**
		 * 简介
		 */
		public readonly System.Collections.Generic.List<string> introduction = new System.Collections.Generic.List<string>();
		/**
		 * 属性
		 */
		public readonly int property;
		/**
		 * 加(减)值
		 */
		public readonly System.Collections.Generic.List<float> value = new System.Collections.Generic.List<float>();
	
		public AddPropertyByLevel(DataStream fs) : base(fs)
		{
			{ int n = fs.GetInt();
			while (n-- > 0) { introduction.Add(fs.GetString());}
			}
			// property sits between the two lists in the stream. It is read after every
			// introduction string and before the count of the value list.
			property = fs.GetInt();
			{ int n = fs.GetInt();
			while (n-- > 0) { value.Add(fs.GetFloat());}
			}
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 灵气
	 */
	public sealed class Aura : Effect
	{
		public const int TYPEID = 456596788;
	
		/**
		 * 附着角色的bufid
		 */
		public readonly int buffid;
		/**
		 * 判定间隔
		 */
		public readonly float judgeinterval;
		/**
		 * 判定半径
		 */
		public readonly float judgeradius;
	
		public Aura(DataStream fs) : base(fs)
		{
			// buffid is an int. The two judge values that follow are both floats.
			buffid = fs.GetInt();
			judgeinterval = fs.GetFloat();
			judgeradius = fs.GetFloat();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 流血伤害
	 */
	public sealed class Bleed : IntervalEffect
	{
		public const int TYPEID = 1270241673;
	
		/**
		 * simple
		 */
		public readonly string introduction;
		/**
		 * 生命值
		 */
		public readonly float value;
	
		public Bleed(DataStream fs) : base(fs)
		{
			// Layout is the Effect fields, interval, introduction, then value.
			introduction = fs.GetString();
			value = fs.GetFloat();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 流血百分比伤害
	 */
	public sealed class BleedPercent : IntervalEffect
	{
		public const int TYPEID = 1449494140;
	
		/**
		 * simple
		 */
		public readonly string introduction;
		/**
		 * 生命值
		 */
		public readonly float value;
	
		public BleedPercent(DataStream fs) : base(fs)
		{
			// Same layout as Bleed: interval first, then the string and the float.
			introduction = fs.GetString();
			value = fs.GetFloat();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * Buff配置
	 */
	public sealed class Buff : CfgObject
	{
		public const int TYPEID = 456626212;
	
		/**
		 * Id
		 */
		public readonly int id;
		/**
		 * 名称,与id相同，用于索引
		 */
		public readonly string buffname;
		/**
		 * 名称,显示出来的名字用它
		 */
		public readonly string name;
		/**
		 * 目标,释放方式，0-释放自己使自己得到效果，1-敌人，2-友方
		 */
		public readonly int target;
		/**
		 * 效果
		 */
		public readonly System.Collections.Generic.List<EffectInfo> effects = new System.Collections.Generic.List<EffectInfo>();
	
		/// <summary>
		/// Buff derives from CfgObject, not from Effect, so it reads only its own parts: id, two
		/// strings, target, then the effects list.
		/// </summary>
		public Buff(DataStream fs)
		{
			id = fs.GetInt();
			buffname = fs.GetString();
			name = fs.GetString();
			target = fs.GetInt();
			{ int n = fs.GetInt();
			// Each EffectInfo is built directly, so the stream holds no type name per entry, only
			// that entry's four fields.
			while (n-- > 0) { effects.Add(new EffectInfo(fs));}
			}
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * Buff释放目标
	 */
	public sealed class BuffTarget
	{
		public const int NULL = -1;
		/// <summary>
		/// 0, 1 and 2 here are the same numbers that the Buff target comment gives for self, enemy
		/// and friend.
		/// </summary>
		public const int PLAYER = 0;
		public const int ENEMY = 1;
		public const int FRIEND = 2;
		
	}

	/**
	 * 驱散
	 */
	public sealed class Disperse : Effect
	{
		public const int TYPEID = 47054770;
	
		/**
		 * 驱散类型
		 */
		public readonly int dispersetype;
		/**
		 * 驱散数量
		 */
		public readonly int maxnum;
	
		public Disperse(DataStream fs) : base(fs)
		{
			// Two ints follow the shared Effect fields: the dispersal kind, then the count.
			dispersetype = fs.GetInt();
			maxnum = fs.GetInt();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 驱散类型
	 */
	public sealed class DisperseType
	{
		public const int NULL = -1;
		/// <summary>
		/// Four codes: -1, then 0 through 2.
		/// </summary>
		public const int ALL = 0;
		public const int ADVANTAGE_BUFF = 1;
		public const int DISADVANTAGE_BUFF = 2;
		
	}

	/**
	 * BUFF
	 */
	public abstract class Effect : CfgObject
	{
	
		/**
		 * Id
		 */
		public readonly int id;
		/**
		 * 名称
		 */
		public readonly string name;
		/**
		 * 互斥组
		 */
		public readonly int groupid;
		/**
		 * 互斥优先级
		 */
		public readonly int priority;
		/**
		 * 基础命中率
		 */
		public readonly float hitrate;
		/**
		 * 是否显示
		 */
		public readonly bool showicon;
		/**
		 * 对目标是否是有害的
		 */
		public readonly bool isharmful;
		/**
		 * icon类型
		 */
		public readonly string icontype;
		/**
		 * 状态标志，用于避免异常状态叠加
		 */
		public readonly bool isresist;
		/**
		 * 最大叠加层
		 */
		public readonly int maxoverlay;
		/**
		 * 模型路径
		 */
		public readonly string modelpath;
		/**
		 * 模型挂接点
		 */
		public readonly int position;
		/**
		 * 模型前后显示优先级
		 */
		public readonly int displaypriority;
		/**
		 * 是否持久不消除
		 */
		public readonly bool ispersistent;
	
		/// <summary>
		/// Reads the fourteen shared fields in this exact order. Every effect subclass runs this
		/// first, so inserting or moving a read here changes the layout of every effect type at
		/// once. GetTypeId is left to the sealed subclasses.
		/// </summary>
		public Effect(DataStream fs)
		{
			id = fs.GetInt();
			name = fs.GetString();
			groupid = fs.GetInt();
			priority = fs.GetInt();
			hitrate = fs.GetFloat();
			showicon = fs.GetBool();
			isharmful = fs.GetBool();
			icontype = fs.GetString();
			isresist = fs.GetBool();
			maxoverlay = fs.GetInt();
			modelpath = fs.GetString();
			position = fs.GetInt();
			displaypriority = fs.GetInt();
			ispersistent = fs.GetBool();
		}
	}

	/**
	 * Buff详情
	 */
	public sealed class EffectInfo : CfgObject
	{
		public const int TYPEID = 789889264;
	
		/**
		 * buff效果Id
		 */
		public readonly int effectid;
		/**
		 * 描述
		 */
		public readonly string description;
		/**
		 * 结束条件
		 */
		public readonly int endconditiontype;
		/**
		 * 持续时间
		 */
		public readonly float duration;
	
		public EffectInfo(DataStream fs)
		{
			// Four reads in order: an int, a string, an int, then a float duration.
			effectid = fs.GetInt();
			description = fs.GetString();
			endconditiontype = fs.GetInt();
			duration = fs.GetFloat();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 模型身体位置
	 */
	public sealed class EffectPosition
	{
		public const int NULL = -1;
		public const int HEAD = 0;
		public const int BODY = 1;
		public const int FOOT = 2;
		
	}

	/**
	 * BUFF效果结束条件
	 */
	public sealed class EndCondition
	{
		public const int NULL = -1;
		/// <summary>
		/// Codes run from -1 to 3.
		/// </summary>
		public const int BY_TIME = 0;
		public const int BY_NEXT_ATTACK = 1;
		public const int BY_TRANSIENT = 2;
		public const int BY_REMOVE = 3;
		
	}

	/**
	 * 有时间间隔的buff
	 */
	public abstract class IntervalEffect : Effect
	{
	
		/**
		 * 时间间隔
		 */
		public readonly float interval;
	
		public IntervalEffect(DataStream fs) : base(fs)
		{
			// Runs after the Effect constructor, so interval is the first value after the shared
			// fields and comes before any subclass field.
			interval = fs.GetFloat();
		}
	}

	/**
	 * 根据等级撕裂伤害
	 */
	public sealed class LacerationbyLevel : IntervalEffect
	{
		public const int TYPEID = -60673310;
	
		/**
		 * 简介
		 */
		public readonly System.Collections.Generic.List<string> introduction = new System.Collections.Generic.List<string>();
		/**
		 * 伤害几率
		 */
		public readonly System.Collections.Generic.List<float> rate = new System.Collections.Generic.List<float>();
		/**
		 * 伤害万分比
		 */
		public readonly System.Collections.Generic.List<float> damage = new System.Collections.Generic.List<float>();
		/**
		 * 是否忽略防御
		 */
		public readonly bool ignoredefence;
	
		/// <summary>
		/// Three independently counted lists, then a single bool. With each count equal to 1, the
		/// stream after interval holds a count, a string, a count, a float, a count, a float, then
		/// the bool.
		/// </summary>
		public LacerationbyLevel(DataStream fs) : base(fs)
		{
			{ int n = fs.GetInt();
			while (n-- > 0) { introduction.Add(fs.GetString());}
			}
			{ int n = fs.GetInt();
			while (n-- > 0) { rate.Add(fs.GetFloat());}
			}
			{ int n = fs.GetInt();
			while (n-- > 0) { damage.Add(fs.GetFloat());}
			}
			ignoredefence = fs.GetBool();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 反击
	 */
	public sealed class Reflect : Effect
	{
		public const int TYPEID = 2047424844;
	
		/**
		 * 反击伤害万分比
		 */
		public readonly System.Collections.Generic.List<float> reflectrate = new System.Collections.Generic.List<float>();
	
		public Reflect(DataStream fs) : base(fs)
		{
			{ int n = fs.GetInt();
			// One count-prefixed float list follows the shared fields; a count of zero leaves
			// reflectrate empty.
			while (n-- > 0) { reflectrate.Add(fs.GetFloat());}
			}
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 异常状态处理
	 */
	public sealed class SetAbnormalState : Effect
	{
		public const int TYPEID = 1589511736;
	
		/**
		 * 简介
		 */
		public readonly string introduction;
		/**
		 * 异常状态
		 */
		public readonly int statetype;
	
		public SetAbnormalState(DataStream fs) : base(fs)
		{
			// A string, then the state code as an int.
			introduction = fs.GetString();
			statetype = fs.GetInt();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 释放技能
	 */
	public sealed class SkillEffect : Effect
	{
		public const int TYPEID = -1092406703;
	
		/**
		 * 技能id
		 */
		public readonly int skillid;
		/**
		 * 释放点
		 */
		public readonly int hitpoint;
		/**
		 * 前置后置(前置就是指在buff触发前释放指定的技能,后置即触发后释放)
		 */
		public readonly bool isbefore;
		/**
		 * 施展技能是否获得buffid的效果(buffid正数标识取自身，负数标识取对方)
		 */
		public readonly int buffid;
	
		public SkillEffect(DataStream fs) : base(fs)
		{
			// An int, an int, a bool, then an int, in that order after the shared fields.
			skillid = fs.GetInt();
			hitpoint = fs.GetInt();
			isbefore = fs.GetBool();
			buffid = fs.GetInt();
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 吸血
	 */
	public sealed class SuckBlood : Effect
	{
		public const int TYPEID = -1935235937;
	
		/**
		 * 吸血比率
		 */
		public readonly System.Collections.Generic.List<float> suckrate = new System.Collections.Generic.List<float>();
	
		public SuckBlood(DataStream fs) : base(fs)
		{
			{ int n = fs.GetInt();
			// Same shape as Reflect: one count-prefixed float list after the shared fields.
			while (n-- > 0) { suckrate.Add(fs.GetFloat());}
			}
		}
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

}
