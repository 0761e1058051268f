/*
 * Holds the configuration records for drops, guild welfare, growth plans, sign-in rewards, monthly
 * cards, online-time rewards, rankings, VIP rewards and wishing. Each record is filled once, by
 * its constructor, from a DataStream. Each constructor reads its fields one after another, so the
 * order of the reads is the binary layout and must match whatever wrote the stream. Reward fields
 * come in two forms. Some are built directly as a fixed cfg.cmd.action type, which takes no type
 * tag from the stream. Others are read polymorphically: a type-name string is read first and
 * handed to GetObject. Lists are stored as a count followed by that many elements.
 */
using cfg.cmd.condition;
using cfg.cmd.action;

namespace cfg.bonus
{
	/**
	 * 掉落
	 */
	public sealed class Drop : CfgObject
	{
		/// <summary>
		/// GetTypeId returns this constant. Each class in this file has its own value.
		/// </summary>
		public const int TYPEID = -1623904440;
	
		/**
		 * 掉落数衰减间隔
		 */
		public const int ATTENUATION_INTERVAL = 15;
		/**
		 * 经验衰减半径
		 */
		public const float EXP_RADIUS = 20f;
		/**
		 * 掉落物展示时间
		 */
		public const int SHOW_TIME = 2;
		/**
		 * 自动战斗掉落物展示时间
		 */
		public const int AUTO_BATTLE_SHOW_TIME = 5;
		/**
		 * 掉落物保护时间
		 */
		public const int PROTECT_TIME = 30;
		/**
		 * 掉落物消失时间
		 */
		public const int DISAPPEAR_TIME = 180;
		/**
		 * 拾取掉落的半径
		 */
		public const int PICK_RADIUS = 15;
		/**
		 * 掉落归集移动曲线的类型
		 */
		public const int CURVE_TYPE = 0;
		/**
		 * 掉落物半径，不考虑角色半径时，掉落物移动到目标点的距离
		 */
		public const int DROP_ITEM_RADIUS = 5;
	
		/**
		 * Id
		 */
		public readonly int id;
		/**
		 * 掉落名称，与id相同，用于索引
		 */
		public readonly string dropname;
		/**
		 * 　掉落包
		 */
		public readonly cfg.cmd.action.Bonus droplist;
	
		/// <summary>
		/// Reads id, then dropname, then the reward. Swapping any two of these reads would shift
		/// every later value in the stream.
		/// </summary>
		public Drop(DataStream fs)
		{
			id = fs.GetInt();
			dropname = fs.GetString();
			// The reward is polymorphic. A type-name string is read and passed to GetObject, and
			// the result is cast to cfg.cmd.action.Bonus, so a resolved object of another type
			// makes the cast throw InvalidCastException during loading.
			droplist = (cfg.cmd.action.Bonus)fs.GetObject(fs.GetString());
		}
	
	/// <summary>
	/// Both tables hold five entries, and readonly applies only to the array references, not to
	/// their elements. EXP_ATTENUATION steps down by 25 from 100 to 0. DROP_ATTENUATION steps down
	/// by 20 from 100 and repeats 40 in its last two entries.
	/// </summary>
	public static readonly int[] EXP_ATTENUATION = new int[] {100, 75, 50, 25, 0};
	public static readonly int[] DROP_ATTENUATION = new int[] {100, 80, 60, 40, 40};
		
		/// <summary>
		/// 获取类型ID
		/// </summary>
		public override int GetTypeId()
		{
			return TYPEID;
		}
	}

	/**
	 * 掉落物
	 */
	public sealed class DropModel : CfgObject
	{
		public const int TYPEID = 1291724993;
	
		/**
		 * 物品Id
		 */
		public readonly int itemid;
		/**
		 * 名称
		 */
		public readonly string name;
		/**
		 * 品质颜色
		 */
		public readonly int namecolor;
		/**
		 * 模型路径
		 */
		public readonly string modelpath;
	
		/// <summary>
		/// Four reads in stream order: an int, a string, an int, a string.
		/// </summary>
		public DropModel(DataStream fs)
		{
			itemid = fs.GetInt();
			name = fs.GetString();
			namecolor = fs.GetInt();
			modelpath = fs.GetString();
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
	 * 掉落物状态
	 */
	public sealed class DropState
	{
		/**
		 * 空
		 */
		public const int NULL = -1;
		/**
		 * 显示
		 */
		public const int SHOW = 0;
		/**
		 * 保护
		 */
		public const int PROTECT = 1;
		/**
		 * 无保护
		 */
		public const int UNPROTECT = 2;
		
	}

	/**
	 * 帮派福利配置
	 */
	public sealed class FamilyBonus : CfgObject
	{
		public const int TYPEID = 1852173474;
	
		/**
		 * 领取Id
		 */
		public readonly int bonusid;
		/**
		 * 帮派等级要求
		 */
		public readonly cfg.cmd.condition.MinFamilyLevel requirefamilylvl;
		/**
		 * 周领取次数限制
		 */
		public readonly cfg.cmd.condition.Limit weekbonustimes;
		/**
		 * 福利奖励
		 */
		public readonly cfg.cmd.action.Items bonus;
	
		/// <summary>
		/// The three nested records are constructed directly on the same stream, so no type name
		/// precedes them. Each consumes all of its own fields before the next begins, in the order
		/// level requirement, weekly limit, then items.
		/// </summary>
		public FamilyBonus(DataStream fs)
		{
			bonusid = fs.GetInt();
		requirefamilylvl = new cfg.cmd.condition.MinFamilyLevel(fs);
		weekbonustimes = new cfg.cmd.condition.Limit(fs);
		bonus = new cfg.cmd.action.Items(fs);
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
	 * 成长计划配置
	 */
	public sealed class GrowPlan : CfgObject
	{
		public const int TYPEID = -819432011;
	
		/**
		 * 所需等级
		 */
		public readonly int requirelvl;
		/**
		 * 奖励列表
		 */
		public readonly cfg.cmd.action.Items bonuslist;
	
		/// <summary>
		/// requirelvl comes first, then an Items block, which is itself a count followed by that
		/// many Item records.
		/// </summary>
		public GrowPlan(DataStream fs)
		{
			requirelvl = fs.GetInt();
		bonuslist = new cfg.cmd.action.Items(fs);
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
	 * 用餐
	 */
	public sealed class MealType
	{
		/**
		 * 空
		 */
		public const int NULL = -1;
		/**
		 * 午饭
		 */
		public const int LUNCH = 1;
		/**
		 * 晚饭
		 */
		public const int DINNER = 2;
		
	}

	/**
	 * 连续签到奖励
	 */
	public sealed class MonthBonus : CfgObject
	{
		public const int TYPEID = -1008453864;
	
		/// <summary>
		/// A compile-time constant that is not read from the stream. Loading this record leaves it
		/// unchanged.
		/// </summary>
		public const int RETROACTIVE_CURRENCY = 10200002;
	
		/**
		 * 签到天数
		 */
		public readonly int dayscount;
		/**
		 * 是否借倍数
		 */
		public readonly bool isdoubleday;
		/**
		 * 奖励列表
		 */
		public readonly cfg.cmd.action.MultiBonus bonuslist;
	
		/// <summary>
		/// Reads the day count and the bool flag, then a MultiBonus. Each element of that
		/// MultiBonus carries its own type name.
		/// </summary>
		public MonthBonus(DataStream fs)
		{
			dayscount = fs.GetInt();
			isdoubleday = fs.GetBool();
			bonuslist = new cfg.cmd.action.MultiBonus(fs);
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
	 * 月卡
	 */
	public sealed class MonthlyCard : CfgObject
	{
		public const int TYPEID = 13060676;
	
		/**
		 * 月卡天数
		 */
		public readonly int dayscount;
		/**
		 * 奖励列表
		 */
		public readonly cfg.cmd.action.MultiBonus bonuslist;
	
		/// <summary>
		/// Same shape as MonthBonus minus the bool: an int day count, then a MultiBonus.
		/// </summary>
		public MonthlyCard(DataStream fs)
		{
			dayscount = fs.GetInt();
			bonuslist = new cfg.cmd.action.MultiBonus(fs);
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
	 * 在线时长奖励配置
	 */
	public sealed class OnlineTimeBonus : CfgObject
	{
		public const int TYPEID = 735373894;
	
		/**
		 * 在线发放的间隔时长
		 */
		public readonly int onlinetimes;
		/**
		 * 奖励列表
		 */
		public readonly cfg.cmd.action.RandomBonus bonuslist;
	
		/// <summary>
		/// The interval int is read first, then a RandomBonus built directly on the stream with no
		/// type name before it.
		/// </summary>
		public OnlineTimeBonus(DataStream fs)
		{
			onlinetimes = fs.GetInt();
			bonuslist = new cfg.cmd.action.RandomBonus(fs);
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
	 * 排行榜
	 */
	public sealed class Rank : CfgObject
	{
		public const int TYPEID = -1623503739;
	
		/**
		 * 排行榜显示的类型
		 */
		public readonly int ranktype;
		/**
		 * 是否角色排行榜
		 */
		public readonly bool isrolerank;
		/**
		 * 排行榜显示的大小
		 */
		public readonly int showsize;
		/**
		 * 排行榜大小
		 */
		public readonly int ranksize;
		/**
		 * 排行榜更新方式
		 */
		public readonly int updatetype;
		/**
		 * 是否实时更新
		 */
		public readonly bool realtime;
		/**
		 * 是否降序
		 */
		public readonly bool desc;
	
		/// <summary>
		/// Seven reads in a fixed order: an int, a bool, three ints, then two bools. A new field
		/// must have its read placed at the matching position in the stream.
		/// </summary>
		public Rank(DataStream fs)
		{
			ranktype = fs.GetInt();
			isrolerank = fs.GetBool();
			showsize = fs.GetInt();
			ranksize = fs.GetInt();
			updatetype = fs.GetInt();
			realtime = fs.GetBool();
			desc = fs.GetBool();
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
	 * 排行榜奖励
	 */
	public sealed class RankBonus : CfgObject
	{
		public const int TYPEID = 1153363610;
	
		/**
		 * 排行榜的类型
		 */
		public readonly int ranktype;
		/**
		 * 奖励列表
		 */
		public readonly System.Collections.Generic.List<RankBonusList> bonuslist = new System.Collections.Generic.List<RankBonusList>();
	
		public RankBonus(DataStream fs)
		{
			ranktype = fs.GetInt();
			{ int n = fs.GetInt();
			// The list is count-prefixed: n is read first and the loop builds n RankBonusList
			// entries in stream order. A count of zero or below leaves the list empty, because n--
			// > 0 fails on the first test.
			while (n-- > 0) { bonuslist.Add(new RankBonusList(fs));}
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
	 * 排行榜奖励列表项
	 */
	public sealed class RankBonusList : CfgObject
	{
		public const int TYPEID = -667535784;
	
		/**
		 * 排名
		 */
		public readonly int requirerank;
		/**
		 * 物品奖励
		 */
		public readonly cfg.cmd.action.OneItems itemlist;
	
		public RankBonusList(DataStream fs)
		{
			// Each entry reads its rank, then an OneItems block. With rank 1 followed by count 2
			// and ids 5 and 6, itemlist.items becomes [5, 6].
			requirerank = fs.GetInt();
			itemlist = new cfg.cmd.action.OneItems(fs);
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
	 * 排行榜类型
	 */
	public sealed class RankType
	{
		/**
		 * 空
		 */
		public const int NULL = -1;
		/**
		 * 实力排行
		 */
		public const int COMBAT_POWER = 1;
		/**
		 * 等级
		 */
		public const int LEVEL = 2;
		/**
		 * 宠物
		 */
		public const int PET = 3;
		/**
		 * 法宝
		 */
		public const int FABAO = 4;
		/**
		 * 帮派
		 */
		public const int FAMILY = 5;
		/**
		 * 竞技场
		 */
		public const int ARENA = 6;
		/**
		 * 闯塔
		 */
		public const int CLIMB_TOWER = 7;
		/**
		 * 鲜花
		 */
		public const int FLOWER = 8;
		
	}

	/**
	 * 签到类型
	 */
	public sealed class SignType
	{
		/**
		 * 空
		 */
		public const int NULL = -1;
		/**
		 * 普通签到
		 */
		public const int NORMAL_SIGN = 0;
		/**
		 * 补签
		 */
		public const int ADD_SIGN = 1;
		
	}

	/**
	 * 排行榜更新方式
	 */
	public sealed class UpdateType
	{
		/**
		 * 空
		 */
		public const int NULL = -1;
		/**
		 * 按时间先后
		 */
		public const int ORDER = 0;
		/**
		 * 排名变化时
		 */
		public const int SWAP = 1;
		
	}

	/**
	 * VIP奖励配置
	 */
	public sealed class VipBonus : CfgObject
	{
		public const int TYPEID = 135929307;
	
		/**
		 * VIP等级
		 */
		public readonly int viplevel;
		/**
		 * 奖励
		 */
		public readonly System.Collections.Generic.List<int> gainbonus = new System.Collections.Generic.List<int>();
	
		public VipBonus(DataStream fs)
		{
			viplevel = fs.GetInt();
			{ int n = fs.GetInt();
			// With a count of 3 followed by the ints 7, 8 and 9, gainbonus becomes [7, 8, 9] after
			// viplevel.
			while (n-- > 0) { gainbonus.Add(fs.GetInt());}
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
	 * 打开许愿
	 */
	public sealed class Wish : CfgObject
	{
		public const int TYPEID = -1623346944;
	
		/**
		 * 物品
		 */
		public readonly int wishitem;
		/**
		 * 奖励
		 */
		public readonly cfg.cmd.action.Item bonus;
	
		public Wish(DataStream fs)
		{
			// The item id comes first, then a single Item, which reads its own id and amount
			// directly.
			wishitem = fs.GetInt();
		bonus = new cfg.cmd.action.Item(fs);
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
