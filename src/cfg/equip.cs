/*
 * Equipment configuration records, each rebuilt from a DataStream by reading its fields in the
 * exact order its constructor lists them. Most layouts are a few fixed values plus one or more
 * counted lists, where an int count precedes that many elements. Accessory extends Equip by
 * consuming the Equip fields through its base call and then its own four int lists; Bangle adds
 * nothing beyond that, so its layout matches Accessory's. Compile-time constants sit beside the
 * stream-read fields and never come from the stream, and GetTypeId returns each class's fixed
 * TYPEID.
 */
using System.Collections.Generic;
namespace cfg
{
namespace equip
{

/// <summary>
/// This class is abstract, so only subclasses such as Bangle are built. Its constructor runs after
/// Equip's, so the Equip fields lead the stream.
/// </summary>
public abstract class Accessory : cfg.equip.Equip 
{
	/// <summary>
	/// VICE_PROPERTY_NUM and the MAIN_PROP keys are constants and are not read. Nothing here checks
	/// the lists against them.
	/// </summary>
	public const int VICE_PROPERTY_NUM = 5;
	
	public const int MAIN_PROP1_KEY = 1;
	public const int MAIN_PROP2_KEY = 2;
	public readonly List<int> mainproperty = new List<int>();
	public readonly List<int> mainproperty2 = new List<int>();
	public readonly List<int> viceproperty = new List<int>();
	public readonly List<int> rankweight = new List<int>();

	public Accessory(DataStream fs) : base(fs)
	{
		int _mainproperty;
		int _mainproperty2;
		int _viceproperty;
		int _rankweight;
		// Four counted int lists are read in declared order: mainproperty, mainproperty2,
		// viceproperty, rankweight. A count of 0 or less leaves that list empty and reads nothing
		// for it.
		_mainproperty = fs.GetInt();
		while(_mainproperty-- > 0) 
		{
			mainproperty.Add(fs.GetInt());
		}
		_mainproperty2 = fs.GetInt();
		while(_mainproperty2-- > 0) 
		{
			mainproperty2.Add(fs.GetInt());
		}
		_viceproperty = fs.GetInt();
		while(_viceproperty-- > 0) 
		{
			viceproperty.Add(fs.GetInt());
		}
		_rankweight = fs.GetInt();
		while(_rankweight-- > 0) 
		{
			rankweight.Add(fs.GetInt());
		}
		
	}
}
public sealed class AccessoryColor : CfgObject 
{
	public const int TYPEID = 1702437977;
	/// <summary>
	/// readonly fixes the array reference only. The five elements themselves can still be
	/// reassigned at runtime.
	/// </summary>
	public static readonly double[] JUDGE_COLOR_LIST = {0.32,0.42,0.52,0.66,0.82};
	public const float JUDGE_COLOR_MAIN = 4f;
	public readonly int level;
	public readonly List<cfg.equip.EquipPropertyData> standard = new List<cfg.equip.EquipPropertyData>();
	public AccessoryColor(DataStream fs)
	{
		int _standard;
		level = fs.GetInt();
		// Count prefix for standard. Each EquipPropertyData reads its own fields from the same
		// stream.
		_standard = fs.GetInt();
		while(_standard-- > 0) 
		{
			cfg.equip.EquipPropertyData _e;  _e = new cfg.equip.EquipPropertyData(fs); standard.Add(_e);
		}
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
public sealed class AccessoryConfig : CfgObject 
{
	public const int TYPEID = 1236020492;
	public readonly cfg.cmd.condition.XuNiBi washcost;
	public readonly cfg.cmd.condition.YuanBao abandoncost;
	public AccessoryConfig(DataStream fs)
	{
		// washcost is read before abandoncost. They are different condition types, so their
		// layouts are not interchangeable.
		washcost = new cfg.cmd.condition.XuNiBi(fs);
		abandoncost = new cfg.cmd.condition.YuanBao(fs);
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// Reads propertyid and weight as ints, then minvalue and maxvalue as floats, in that order.
/// </summary>
public sealed class AccessoryProperty : CfgObject 
{
	public const int TYPEID = 1991720223;
	public readonly int propertyid;
	public readonly int weight;
	public readonly float minvalue;
	public readonly float maxvalue;
	public AccessoryProperty(DataStream fs)
	{
		propertyid = fs.GetInt();
		weight = fs.GetInt();
		minvalue = fs.GetFloat();
		maxvalue = fs.GetFloat();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
public sealed class AmuletConfig : CfgObject 
{
	public const int TYPEID = -236848004;
	
	public const int AMULET_PROP_COUNT_PER_PAGE = 6;
	
	public const int AMULET_PAGE_COUNT = 3;
	
	public const int AMULET_DAY_WASH_COUNT_CMD_ID = 0;
	
	public const int STATE_UNLOCK = 0;
	public const int STATE_LOCK = 1;
	
	public const int STATE_UN_OPEN = 0;
	public const int STATE_OPEN = 1;
	public readonly cfg.cmd.condition.VipLimits2 washcost;
	public readonly int lockitemid;
	public readonly List<cfg.cmd.condition.Item> lockcost = new List<cfg.cmd.condition.Item>();
	public readonly List<int> expandlevel = new List<int>();
	public readonly List<int> qualityjudge = new List<int>();
	public readonly List<string> icon = new List<string>();
	public AmuletConfig(DataStream fs)
	{
		int _lockcost;
		int _expandlevel;
		int _qualityjudge;
		int _icon;
		// The constructor reads the four counted lists before washcost and lockitemid, even though
		// those two are declared first. The stream order follows the constructor.
		_lockcost = fs.GetInt();
		while(_lockcost-- > 0) 
		{
			cfg.cmd.condition.Item _e;  _e = new cfg.cmd.condition.Item(fs); lockcost.Add(_e);
		}
		_expandlevel = fs.GetInt();
		while(_expandlevel-- > 0) 
		{
			expandlevel.Add(fs.GetInt());
		}
		_qualityjudge = fs.GetInt();
		while(_qualityjudge-- > 0) 
		{
			qualityjudge.Add(fs.GetInt());
		}
		_icon = fs.GetInt();
		while(_icon-- > 0) 
		{
			// icon is the only string list here, with each entry read by GetString after the
			// count.
			icon.Add(fs.GetString());
		}
		washcost = new cfg.cmd.condition.VipLimits2(fs);
		lockitemid = fs.GetInt();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
public sealed class AmuletSkillLvl : CfgObject 
{
	public const int TYPEID = -1550055733;
	public readonly int skillid;
	public readonly int skillid2;
	public readonly int carrer;
	public readonly List<int> weightlist = new List<int>();
	public AmuletSkillLvl(DataStream fs)
	{
		int _weightlist;
		skillid = fs.GetInt();
		skillid2 = fs.GetInt();
		carrer = fs.GetInt();
		// weightlist is read last, after the two skill ids and carrer.
		_weightlist = fs.GetInt();
		while(_weightlist-- > 0) 
		{
			weightlist.Add(fs.GetInt());
		}
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
public sealed class AmuletWash : CfgObject 
{
	public const int TYPEID = -1782902183;
	public readonly List<int> probablilty = new List<int>();
	public AmuletWash(DataStream fs)
	{
		int _probablilty;
		// The record is just one counted int list.
		_probablilty = fs.GetInt();
		while(_probablilty-- > 0) 
		{
			probablilty.Add(fs.GetInt());
		}
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
public sealed class AnnealBonus : CfgObject 
{
	public const int TYPEID = 1317540776;
	public readonly int id;
	public readonly string name;
	public readonly List<cfg.equip.BonusData> bonus = new List<cfg.equip.BonusData>();
	public AnnealBonus(DataStream fs)
	{
		int _bonus;
		id = fs.GetInt();
		name = fs.GetString();
		// Count prefix for bonus, read after id and name. Each BonusData consumes its own fields.
		_bonus = fs.GetInt();
		while(_bonus-- > 0) 
		{
			cfg.equip.BonusData _e;  _e = new cfg.equip.BonusData(fs); bonus.Add(_e);
		}
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// Reads type, then two counted int lists, itemcost then expenses. AppendCost has exactly the same
/// layout and differs only in TYPEID and COST_ITEM_ID.
/// </summary>
public sealed class AnnealCost : CfgObject 
{
	public const int TYPEID = -650205404;
	
	public const int COST_ITEM_ID = 10400001;
	public readonly int type;
	public readonly List<int> itemcost = new List<int>();
	public readonly List<int> expenses = new List<int>();
	public AnnealCost(DataStream fs)
	{
		int _itemcost;
		int _expenses;
		type = fs.GetInt();
		_itemcost = fs.GetInt();
		while(_itemcost-- > 0) 
		{
			itemcost.Add(fs.GetInt());
		}
		_expenses = fs.GetInt();
		while(_expenses-- > 0) 
		{
			expenses.Add(fs.GetInt());
		}
		
	}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
public sealed class AnnealItemCost : CfgObject 
{
	public const int TYPEID = -1657908905;
	public readonly int id;
	public readonly string name;
	public readonly List<int> itemcost = new List<int>();
	public AnnealItemCost(DataStream fs)
	{
		int _itemcost;
		id = fs.GetInt();
		name = fs.GetString();
		_itemcost = fs.GetInt();
		while(_itemcost-- > 0) 
		{
			itemcost.Add(fs.GetInt());
		}
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
public sealed class AnnealItemEffect : CfgObject 
{
	public const int TYPEID = 230957211;
	
	public const int RATE_BASE_NUMBER = 10000;
	public readonly int id;
	public readonly string name;
	public readonly int lostcontrol;
	public readonly List<int> effect = new List<int>();
	public AnnealItemEffect(DataStream fs)
	{
		int _effect;
		id = fs.GetInt();
		name = fs.GetString();
		lostcontrol = fs.GetInt();
		_effect = fs.GetInt();
		while(_effect-- > 0) 
		{
			effect.Add(fs.GetInt());
		}
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
public sealed class AnnealItemUseLimit : CfgObject 
{
	public const int TYPEID = -672153858;
	public readonly int id;
	public readonly string name;
	/// <summary>
	/// uselimit is read element by element with GetBool, after its int count.
	/// </summary>
	public readonly List<bool> uselimit = new List<bool>();
	public AnnealItemUseLimit(DataStream fs)
	{
		int _uselimit;
		id = fs.GetInt();
		name = fs.GetString();
		_uselimit = fs.GetInt();
		while(_uselimit-- > 0) 
		{
			uselimit.Add(fs.GetBool());
		}
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// Reads level then rate, both as ints.
/// </summary>
public sealed class AnnealRate : CfgObject 
{
	public const int TYPEID = -649771977;
	public const int RATE_BASE_NUMBER = 10000;
	public readonly int level;
	public readonly int rate;
	public AnnealRate(DataStream fs)
	{
		level = fs.GetInt();
		rate = fs.GetInt();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// Same read sequence as AnnealCost: type, counted itemcost, counted expenses.
/// </summary>
public sealed class AppendCost : CfgObject 
{
	public const int TYPEID = -414702865;
	
	public const int COST_ITEM_ID = 10400006;
	public readonly int type;
	public readonly List<int> itemcost = new List<int>();
	public readonly List<int> expenses = new List<int>();
	public AppendCost(DataStream fs)
	{
		int _itemcost;
		int _expenses;
		type = fs.GetInt();
		_itemcost = fs.GetInt();
		while(_itemcost-- > 0) 
		{
			itemcost.Add(fs.GetInt());
		}
		_expenses = fs.GetInt();
		while(_expenses-- > 0) 
		{
			expenses.Add(fs.GetInt());
		}
		
	}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
public sealed class AppendlevelLimit : CfgObject 
{
	public const int TYPEID = 2013300761;
	public readonly int level;
	public readonly int appendlevel;
	public AppendlevelLimit(DataStream fs)
	{
		level = fs.GetInt();
		appendlevel = fs.GetInt();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// The constructor body is empty, so a Bangle consumes exactly the Equip fields followed by
/// Accessory's four lists. It differs from other Accessory subclasses only through TYPEID.
/// </summary>
public sealed class Bangle : cfg.equip.Accessory 
{
	public const int TYPEID = 1716807321;
	public Bangle(DataStream fs) : base(fs)
	{
		
	}

	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
}
}
