/*
 * Defines the action and reward types that other configurations embed, each built from a
 * DataStream. Action and Bonus read nothing themselves, and FixCurrency reads one amount; its
 * currency subclasses add no fields, so each stores a single int. Containers come in two forms.
 * Items and Currencys build a fixed element type directly. MultiAction, MultiBonus, CareerBonus
 * and BonusRandomInfo read a type name for each element and resolve it through GetObject, so they
 * can nest any subtype, including further containers. Each sealed class's GetTypeId returns its
 * own TYPEID.
 */
using cfg.cmd.condition;

namespace cfg.cmd.action
{
	/**
	 * 行动接口
	 */
	public abstract class Action : CfgObject
	{
	
	
		/// <summary>
		/// Reads nothing. Every subclass chains through here, so a read added here would precede
		/// every action's own fields.
		/// </summary>
		public Action(DataStream fs)
		{
		}
	}

	/**
	 * 添加BUFF
	 */
	public sealed class AddBuff : Action
	{
		public const int TYPEID = -1694818886;
	
		/**
		 * buffid
		 */
		public readonly float buffid;
	
		public AddBuff(DataStream fs) : base(fs)
		{
			// buffid is read with GetFloat, not GetInt.
			buffid = fs.GetFloat();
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
	 * 增加经验
	 */
	public abstract class AddExperience : Action
	{
	
		/**
		 * 经验值
		 */
		public readonly int amount;
	
		public AddExperience(DataStream fs) : base(fs)
		{
			// Abstract with a single int amount; no subclass of it is shown here.
			amount = fs.GetInt();
		}
	}

	/**
	 * 帮派战队建设
	 */
	public sealed class AddFamilyMoneyBuild : Action
	{
		public const int TYPEID = 1306419961;
	
		/**
		 * 资金
		 */
		public readonly long money;
		/**
		 * 战队建设度
		 */
		public readonly int buildv;
	
		public AddFamilyMoneyBuild(DataStream fs) : base(fs)
		{
			// money is read with GetLong before the int buildv, so the two differ in width in the
			// stream.
			money = fs.GetLong();
			buildv = fs.GetInt();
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
	 * 帮贡
	 */
	public sealed class BangGong : FixCurrency
	{
		public const int TYPEID = -1600378221;
	
	
		/// <summary>
		/// Adds no fields; its whole stream content is the amount read by FixCurrency.
		/// </summary>
		public BangGong(DataStream fs) : base(fs)
		{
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
	 * 帮贡
	 */
	public sealed class BangPai : FixCurrency
	{
		public const int TYPEID = -882900890;
	
	
		public BangPai(DataStream fs) : base(fs)
		{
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
	 * 物品绑定类型
	 */
	public sealed class BindType : Bonus
	{
		public const int TYPEID = 1202310321;
	
		/**
		 * 物品绑定类型
		 */
		public readonly int bindtype;
	
		public BindType(DataStream fs) : base(fs)
		{
			// One int after the nothing read by Bonus.
			bindtype = fs.GetInt();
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
	 * 绑定元宝
	 */
	public sealed class BindYuanBao : FixCurrency
	{
		public const int TYPEID = -1985959376;
	
	
		public BindYuanBao(DataStream fs) : base(fs)
		{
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
	 * 奖励
	 */
	public abstract class Bonus : Action
	{
	
		/// <summary>
		/// Reads nothing beyond what Action reads, which is also nothing.
		/// </summary>
		public Bonus(DataStream fs) : base(fs)
		{
		}
	}

	/**
	 * 随机奖励包列表
	 */
	public sealed class BonusRandomInfo : CfgObject
	{
		public const int TYPEID = -1114842954;
	
		/**
		 * 随机奖励包
		 */
		public readonly cfg.cmd.action.Bonus bonus;
		/**
		 * 爆率
		 */
		public readonly float droprate;
	
		public BonusRandomInfo(DataStream fs)
		{
			// The type name and the nested bonus come first. droprate follows only after that
			// whole nested object has been read.
			bonus = (cfg.cmd.action.Bonus)fs.GetObject(fs.GetString());
			droprate = fs.GetFloat();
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
	 * 按职业发放奖励
	 */
	public sealed class CareerBonus : Bonus
	{
		public const int TYPEID = -1457177241;
	
		/**
		 * 职业类型
		 */
		public readonly int career;
		/**
		 * 奖励
		 */
		public readonly cfg.cmd.action.Bonus bonus;
	
		public CareerBonus(DataStream fs) : base(fs)
		{
			career = fs.GetInt();
			// career is read before the polymorphic bonus, whose type name comes next in the
			// stream.
			bonus = (cfg.cmd.action.Bonus)fs.GetObject(fs.GetString());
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
	 * 称号
	 */
	public sealed class ChengHao : Bonus
	{
		public const int TYPEID = 1809708311;
	
		/**
		 * 道具ID
		 */
		public readonly int itemid;
	
		public ChengHao(DataStream fs) : base(fs)
		{
			itemid = fs.GetInt();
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
	 * 成就点
	 */
	public sealed class ChengJiu : FixCurrency
	{
		public const int TYPEID = 1809710487;
	
	
		public ChengJiu(DataStream fs) : base(fs)
		{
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
	 * 货币
	 */
	public sealed class Currency : Bonus
	{
		public const int TYPEID = 838204331;
	
		/**
		 * 货币类型
		 */
		public readonly int type;
		/**
		 * 数量
		 */
		public readonly int amount;
	
		public Currency(DataStream fs) : base(fs)
		{
			// type first, then amount, both ints with no type name before them.
			type = fs.GetInt();
			amount = fs.GetInt();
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
	 * 货币
	 */
	public sealed class Currencys : Bonus
	{
		public const int TYPEID = 214530600;
	
		/**
		 * 数允许为负数，可以扣除货币
		 */
		public readonly System.Collections.Generic.List<Currency> currencys = new System.Collections.Generic.List<Currency>();
	
		public Currencys(DataStream fs) : base(fs)
		{
			{ int n = fs.GetInt();
			// Each element is a Currency built directly, so a count of 2 is followed by four ints:
			// type, amount, type, amount.
			while (n-- > 0) { currencys.Add(new Currency(fs));}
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
	 * 随机奖励包
	 */
	public sealed class Drop : Bonus
	{
		public const int TYPEID = -1416423543;
	
		/**
		 * 随机奖励包id
		 */
		public readonly int dropid;
	
		public Drop(DataStream fs) : base(fs)
		{
			// This Drop in cfg.cmd.action is separate from cfg.bonus.Drop. It carries only a
			// dropid int.
			dropid = fs.GetInt();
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
	 * 法宝积分
	 */
	public sealed class FaBaoJiFen : FixCurrency
	{
		public const int TYPEID = -444712299;
	
	
		public FaBaoJiFen(DataStream fs) : base(fs)
		{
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
	 * 固定数量货币
	 */
	public abstract class FixCurrency : Bonus
	{
	
		/**
		 * 数量
		 */
		public readonly int amount;
	
		public FixCurrency(DataStream fs) : base(fs)
		{
			// The only read for every FixCurrency subclass, such as BangGong, JingYan or LingJing.
			amount = fs.GetInt();
		}
	}

	/**
	 * 增减血魔
	 */
	public sealed class Heal : Action
	{
		public const int TYPEID = -1416317310;
	
		/**
		 * Hp
		 */
		public readonly float HP;
		/**
		 * HP百分比,负数表示受伤
		 */
		public readonly float HPPrecent;
		/**
		 * MP
		 */
		public readonly float MP;
		/**
		 * MP百分比,负数表示损失魔法
		 */
		public readonly float MPPrecent;
	
		public Heal(DataStream fs) : base(fs)
		{
			// Four floats in the order HP, HPPrecent, MP, MPPrecent.
			HP = fs.GetFloat();
			HPPrecent = fs.GetFloat();
			MP = fs.GetFloat();
			MPPrecent = fs.GetFloat();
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
	 * 伙伴积分
	 */
	public sealed class HuoBanJiFen : FixCurrency
	{
		public const int TYPEID = -591119287;
	
	
		public HuoBanJiFen(DataStream fs) : base(fs)
		{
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
	 * 物品
	 */
	public sealed class Item : Bonus
	{
		public const int TYPEID = -1416272979;
	
		/**
		 * 物品ID
		 */
		public readonly int itemid;
		/**
		 * 数量
		 */
		public readonly int amount;
	
		public Item(DataStream fs) : base(fs)
		{
			itemid = fs.GetInt();
			amount = fs.GetInt();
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
	 * 物品列表
	 */
	public sealed class Items : Bonus
	{
		public const int TYPEID = -954789274;
	
		/**
		 * 物品列表
		 */
		public readonly System.Collections.Generic.List<Item> items = new System.Collections.Generic.List<Item>();
	
		public Items(DataStream fs) : base(fs)
		{
			{ int n = fs.GetInt();
			// Elements are built directly as Item, so each one is just itemid and amount, with no
			// type name.
			while (n-- > 0) { items.Add(new Item(fs));}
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
	 * 增加经验
	 */
	public sealed class JingYan : FixCurrency
	{
		public const int TYPEID = -2143764172;
	
	
		public JingYan(DataStream fs) : base(fs)
		{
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
	 * 灵晶
	 */
	public sealed class LingJing : FixCurrency
	{
		public const int TYPEID = 1453001704;
	
	
		public LingJing(DataStream fs) : base(fs)
		{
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
	 * 多行动
	 */
	public sealed class MultiAction : Action
	{
		public const int TYPEID = -1372141835;
	
		/**
		 * 多行动
		 */
		public readonly System.Collections.Generic.List<Action> actions = new System.Collections.Generic.List<Action>();
	
		public MultiAction(DataStream fs) : base(fs)
		{
			{ int n = fs.GetInt();
			// Each element reads its own type name and is cast to Action. A MultiAction can
			// therefore contain another MultiAction, and loading recurses through GetObject.
			while (n-- > 0) { actions.Add((Action)fs.GetObject(fs.GetString()));}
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
	 * 多奖励包
	 */
	public sealed class MultiBonus : Bonus
	{
		public const int TYPEID = 372654976;
	
		/**
		 * 多奖励包列表
		 */
		public readonly System.Collections.Generic.List<Bonus> bonuss = new System.Collections.Generic.List<Bonus>();
	
		public MultiBonus(DataStream fs) : base(fs)
		{
			{ int n = fs.GetInt();
			// Like MultiAction, but each resolved element is cast to Bonus. A resolved object that
			// is not a Bonus makes the cast throw InvalidCastException.
			while (n-- > 0) { bonuss.Add((Bonus)fs.GetObject(fs.GetString()));}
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
	 * 单个物品
	 */
	public sealed class OneItem : Bonus
	{
		public const int TYPEID = -1867246657;
	
		/**
		 * 物品ID
		 */
		public readonly int itemid;
	
		public OneItem(DataStream fs) : base(fs)
		{
			// Holds one item id and no amount.
			itemid = fs.GetInt();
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
	 * 物品列表
	 */
	public sealed class OneItems : Bonus
	{
		public const int TYPEID = -2050071404;
	
		/**
		 * 物品列表
		 */
		public readonly System.Collections.Generic.List<int> items = new System.Collections.Generic.List<int>();
	
		public OneItems(DataStream fs) : base(fs)
		{
			{ int n = fs.GetInt();
			// A count followed by that many item ids. Unlike Items, there is no amount per entry.
			while (n-- > 0) { items.Add(fs.GetInt());}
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
