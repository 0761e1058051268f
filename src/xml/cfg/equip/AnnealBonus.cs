/*
 * Defines equipment configuration records that are filled from XML nodes and written back out as
 * text through the XmlMarshaller helpers. Each record's Read walks the children of the node it is
 * given and switches on the element name: scalars are parsed directly, each child of a list
 * element is appended, and names it does not handle are skipped. Write emits the fields in the
 * order they are declared. For a string field checked against an Enums set, Write throws when the
 * value is not in that set. Records nest: AnnealBonus holds BonusData, which holds
 * EquipPropertyData; EquipAnneal and EquipAppend hold EnhanceData; Bangle and Cloth let their base
 * types read and write first.
 */
using System.Collections.Generic;
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
	/// <summary>
	/// 强化属性加成表
	/// </summary>
	public class AnnealBonus : XmlMarshaller
	{
		/// <summary>
		/// Creates an empty record; every field keeps its initializer value until Read fills it.
		/// </summary>
		public AnnealBonus()
		{ }

		/// <summary>
		/// Maps serialized field names to positions counted from 0 in declaration order; the list
		/// field bonus has no entry in this map.
		/// </summary>
		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"id",0},{"name",1},};
		public int id;
		public String name = string.Empty;
		/// <summary>
		/// Read only appends to this list and never clears it, so calling Read twice on the same
		/// instance keeps the entries from both calls.
		/// </summary>
		public readonly List<BonusData> bonus = new List<BonusData>();

		/// <summary>
		/// Writes id, name and then the bonus list, each under its own element name; Read does not
		/// depend on that order, because it dispatches on names.
		/// </summary>
		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "id" , this.id );
			XmlMarshaller.Write( __builder , "name" , this.name );
			XmlMarshaller.Write< BonusData >( __builder , "bonus" , this.bonus );
		}

		/// <summary>
		/// A repeated id or name element overwrites the earlier value, and a child with any other
		/// name is ignored without error.
		/// </summary>
		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "id":
					this.id = XmlMarshaller.ReadInt( __node );
					break;
				case "name":
					this.name = XmlMarshaller.ReadString( __node );
					break;
				case "bonus":
					// Each child of the bonus element becomes one BonusData, built by ReadObject
					// from that child with the full type name, and is appended in document order.
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.bonus.Add( XmlMarshaller.ReadObject< BonusData > ( _1 , "xml.cfg.equip.BonusData" ) ); }
);
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 锻造消耗
	/// </summary>
	public class AnnealCost : XmlMarshaller
	{
		public AnnealCost()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"type",0},{"itemcost",1},{"expenses",2},};
		/// <summary>
		/// Constant item id kept with this cost table; AppendCost has the same layout with 10400006
		/// in place of 10400001.
		/// </summary>
		public const int COST_ITEM_ID = 10400001;
		/// <summary>
		/// Starts as "NULL" until Read sets it; Write accepts the value only if Enums.EquipType
		/// contains it.
		/// </summary>
		public String type="NULL";
		public readonly List<int> itemcost = new List<int>();
		public readonly List<int> expenses = new List<int>();

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "type" , this.type );
			// The check runs after type has been written, so when it throws, the TextWriter
			// already holds the output that came before it.
			if( !Enums.EquipType.Contains( this.type ) ) { throw new Exception( "EquipType.type=" +  this.type+ " isn't valid enum value" ); }
			// itemcost and expenses are two independent int lists; neither Read nor Write compares
			// their lengths.
			XmlMarshaller.Write< int >( __builder , "itemcost" , this.itemcost );
			XmlMarshaller.Write< int >( __builder , "expenses" , this.expenses );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "type":
					this.type = XmlMarshaller.ReadString( __node );
					break;
				case "itemcost":
					// Each child of itemcost is parsed with ReadInt and appended, so the list
					// keeps the XML order; an itemcost element with no children leaves the list
					// empty.
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.itemcost.Add( XmlMarshaller.ReadInt( _1 ) ); }
);
					break;
				case "expenses":
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.expenses.Add( XmlMarshaller.ReadInt( _1 ) ); }
);
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 锻造材料对应
	/// </summary>
	public class AnnealItemCost : XmlMarshaller
	{
		public AnnealItemCost()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"id",0},{"name",1},{"itemcost",2},};
		public int id;
		public String name = string.Empty;
		/// <summary>
		/// Holds one int per child of the itemcost element, in document order.
		/// </summary>
		public readonly List<int> itemcost = new List<int>();

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "id" , this.id );
			XmlMarshaller.Write( __builder , "name" , this.name );
			XmlMarshaller.Write< int >( __builder , "itemcost" , this.itemcost );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "id":
					this.id = XmlMarshaller.ReadInt( __node );
					break;
				case "name":
					this.name = XmlMarshaller.ReadString( __node );
					break;
				case "itemcost":
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.itemcost.Add( XmlMarshaller.ReadInt( _1 ) ); }
);
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 锻造产出
	/// </summary>
	public class AnnealItemEffect : XmlMarshaller
	{
		public AnnealItemEffect()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"id",0},{"name",1},{"lostcontrol",2},{"effect",3},};
		/// <summary>
		/// Fixed scale value of 10000 declared on this record; AnnealRate declares the same number
		/// under the same name.
		/// </summary>
		public const int RATE_BASE_NUMBER = 10000;
		public int id;
		public String name = string.Empty;
		/// <summary>
		/// Read with ReadInt; a row without a lostcontrol element leaves it at 0.
		/// </summary>
		public int lostcontrol;
		public readonly List<int> effect = new List<int>();

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "id" , this.id );
			XmlMarshaller.Write( __builder , "name" , this.name );
			XmlMarshaller.Write( __builder , "lostcontrol" , this.lostcontrol );
			// The effect list is written after the three scalar fields.
			XmlMarshaller.Write< int >( __builder , "effect" , this.effect );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "id":
					this.id = XmlMarshaller.ReadInt( __node );
					break;
				case "name":
					this.name = XmlMarshaller.ReadString( __node );
					break;
				case "lostcontrol":
					this.lostcontrol = XmlMarshaller.ReadInt( __node );
					break;
				case "effect":
					// Each child of effect is parsed as an int and appended; repeated effect
					// elements keep adding to the same list.
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.effect.Add( XmlMarshaller.ReadInt( _1 ) ); }
);
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 锻造消耗材料是否可用对应
	/// </summary>
	public class AnnealItemUseLimit : XmlMarshaller
	{
		public AnnealItemUseLimit()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"id",0},{"name",1},{"uselimit",2},};
		public int id;
		public String name = string.Empty;
		/// <summary>
		/// One bool per child of the uselimit element, read with ReadBool in document order.
		/// </summary>
		public readonly List<bool> uselimit = new List<bool>();

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "id" , this.id );
			XmlMarshaller.Write( __builder , "name" , this.name );
			XmlMarshaller.Write< bool >( __builder , "uselimit" , this.uselimit );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "id":
					this.id = XmlMarshaller.ReadInt( __node );
					break;
				case "name":
					this.name = XmlMarshaller.ReadString( __node );
					break;
				case "uselimit":
					// A uselimit element with no children leaves the list empty rather than
					// failing.
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.uselimit.Add( XmlMarshaller.ReadBool( _1 ) ); }
);
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 锻造概率控制对应
	/// </summary>
	public class AnnealRate : XmlMarshaller
	{
		public AnnealRate()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"level",0},{"rate",1},};
		public const int RATE_BASE_NUMBER = 10000;
		/// <summary>
		/// level and rate are read independently; a row with no rate element keeps rate at 0.
		/// </summary>
		public int level;
		public int rate;

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "level" , this.level );
			XmlMarshaller.Write( __builder , "rate" , this.rate );
		}

		/// <summary>
		/// Only level and rate are taken; any other child element is skipped.
		/// </summary>
		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "level":
					this.level = XmlMarshaller.ReadInt( __node );
					break;
				case "rate":
					this.rate = XmlMarshaller.ReadInt( __node );
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 追加消耗
	/// </summary>
	public class AppendCost : XmlMarshaller
	{
		public AppendCost()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"type",0},{"itemcost",1},{"expenses",2},};
		/// <summary>
		/// Same shape as AnnealCost, with its own constant item id.
		/// </summary>
		public const int COST_ITEM_ID = 10400006;
		public String type="NULL";
		public readonly List<int> itemcost = new List<int>();
		public readonly List<int> expenses = new List<int>();

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "type" , this.type );
			// As in AnnealCost, type is written before the EquipType check, so a failed check
			// leaves partial output in the writer.
			if( !Enums.EquipType.Contains( this.type ) ) { throw new Exception( "EquipType.type=" +  this.type+ " isn't valid enum value" ); }
			XmlMarshaller.Write< int >( __builder , "itemcost" , this.itemcost );
			XmlMarshaller.Write< int >( __builder , "expenses" , this.expenses );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "type":
					this.type = XmlMarshaller.ReadString( __node );
					break;
				case "itemcost":
					// Each child of itemcost becomes one int, appended in document order.
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.itemcost.Add( XmlMarshaller.ReadInt( _1 ) ); }
);
					break;
				case "expenses":
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.expenses.Add( XmlMarshaller.ReadInt( _1 ) ); }
);
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 追加等级上限对应
	/// </summary>
	public class AppendlevelLimit : XmlMarshaller
	{
		public AppendlevelLimit()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"level",0},{"appendlevel",1},};
		/// <summary>
		/// level and appendlevel form one pair per row; a missing element leaves its field at 0.
		/// </summary>
		public int level;
		public int appendlevel;

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "level" , this.level );
			XmlMarshaller.Write( __builder , "appendlevel" , this.appendlevel );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "level":
					this.level = XmlMarshaller.ReadInt( __node );
					break;
				case "appendlevel":
					this.appendlevel = XmlMarshaller.ReadInt( __node );
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 手镯基本信息
	/// </summary>
	public class Bangle : Accessory
	{
		public Bangle()
		{ }

		/// <summary>
		/// Empty map: Bangle adds no serialized fields of its own.
		/// </summary>
		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{
		};

		public override void Write( TextWriter __builder )
		{
			// All output comes from the base type's Write.
			base.Write( __builder );
		}

		public override void Read( XmlNode _ )
		{
			// The base type reads its fields first; the loop below then visits every child again
			// and, having only a default case, takes nothing from them.
			base.Read( _ );
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 强化属性加成
	/// </summary>
	public class BonusData : XmlMarshaller
	{
		public BonusData()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"bonuslevel",0},{"bonusvalue",1},};
		/// <summary>
		/// bonuslevel is one int; bonusvalue holds any number of EquipPropertyData entries, each
		/// pairing a property type with a float value.
		/// </summary>
		public int bonuslevel;
		public readonly List<EquipPropertyData> bonusvalue = new List<EquipPropertyData>();

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "bonuslevel" , this.bonuslevel );
			XmlMarshaller.Write< EquipPropertyData >( __builder , "bonusvalue" , this.bonusvalue );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "bonuslevel":
					this.bonuslevel = XmlMarshaller.ReadInt( __node );
					break;
				case "bonusvalue":
					// Each child of bonusvalue becomes one EquipPropertyData built by ReadObject
					// and appended in document order.
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.bonusvalue.Add( XmlMarshaller.ReadObject< EquipPropertyData > ( _1 , "xml.cfg.equip.EquipPropertyData" ) ); }
);
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 衣服基本信息
	/// </summary>
	public class Cloth : MainEquip
	{
		public Cloth()
		{ }

		/// <summary>
		/// Declared without an initializer, so unlike the sibling classes this map is null.
		/// </summary>
		private static Dictionary<string,int> TUPLE_INDEX;
		public String male = string.Empty;
		public String female = string.Empty;

		public override void Write( TextWriter __builder )
		{
			// Base fields are written first and male and female after them, so this record's
			// output starts with what the base type writes.
			base.Write( __builder );
			XmlMarshaller.Write( __builder , "male" , this.male );
			XmlMarshaller.Write( __builder , "female" , this.female );
		}

		public override void Read( XmlNode _ )
		{
			// After the base type has read, the same child list is walked again and only male and
			// female are taken in this pass.
			base.Read( _ );
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "male":
					this.male = XmlMarshaller.ReadString( __node );
					break;
				case "female":
					this.female = XmlMarshaller.ReadString( __node );
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 时装信息
	/// </summary>
	public class Dress : XmlMarshaller
	{
		public Dress()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"id",0},{"name",1},{"icon",2},{"displayorder",3},{"modelname",4},{"introduction",5},{"gain",6},{"quickbuy",7},{"viplimit",8},{"price",9},{"sex",10},{"gainpage",11},{"quality",12},{"propertylist",13},};
		/// <summary>
		/// DEFAULT_DRESSID and OPEN_LEVEL are constants on the type; neither is read or written by
		/// Read or Write.
		/// </summary>
		public const int DEFAULT_DRESSID = 55000001;
		public const int OPEN_LEVEL = 10;
		public int id;
		public String name = string.Empty;
		public String icon = string.Empty;
		public int displayorder;
		/// <summary>
		/// Filled with Dictionary.Add, so two modelname entries with the same key make Read throw
		/// ArgumentException.
		/// </summary>
		public readonly Dictionary<int,string> modelname = new Dictionary<int,string>();
		public String introduction = string.Empty;
		public String gain = string.Empty;
		public bool quickbuy;
		/// <summary>
		/// viplimit and price stay null when the XML has no such element, and Write is then handed
		/// null for them.
		/// </summary>
		public xml.cfg.cmd.condition.MinVipLevel viplimit;
		public xml.cfg.cmd.condition.YuanBao price;
		/// <summary>
		/// sex and quality start as "NULL" and must be members of Enums.GenderType and
		/// Enums.EItemColor when Write runs.
		/// </summary>
		public String sex="NULL";
		public String gainpage = string.Empty;
		public String quality="NULL";
		public readonly List<EquipPropertyData> propertylist = new List<EquipPropertyData>();

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "id" , this.id );
			XmlMarshaller.Write( __builder , "name" , this.name );
			XmlMarshaller.Write( __builder , "icon" , this.icon );
			XmlMarshaller.Write( __builder , "displayorder" , this.displayorder );
			// Uses the dictionary overload of Write, typed by an int key and a string value.
			XmlMarshaller.Write< int, string > ( __builder , "modelname" , this.modelname );
			XmlMarshaller.Write( __builder , "introduction" , this.introduction );
			XmlMarshaller.Write( __builder , "gain" , this.gain );
			XmlMarshaller.Write( __builder , "quickbuy" , this.quickbuy );
			XmlMarshaller.Write( __builder , "viplimit" , this.viplimit );
			XmlMarshaller.Write( __builder , "price" , this.price );
			XmlMarshaller.Write( __builder , "sex" , this.sex );
			// Checked after sex has already been written, so a throw leaves the earlier fields in
			// the writer.
			if( !Enums.GenderType.Contains( this.sex ) ) { throw new Exception( "GenderType.sex=" +  this.sex+ " isn't valid enum value" ); }
			XmlMarshaller.Write( __builder , "gainpage" , this.gainpage );
			XmlMarshaller.Write( __builder , "quality" , this.quality );
			// The quality check is the last one; propertylist is written only after it passes.
			if( !Enums.EItemColor.Contains( this.quality ) ) { throw new Exception( "EItemColor.quality=" +  this.quality+ " isn't valid enum value" ); }
			XmlMarshaller.Write< EquipPropertyData >( __builder , "propertylist" , this.propertylist );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "id":
					this.id = XmlMarshaller.ReadInt( __node );
					break;
				case "name":
					this.name = XmlMarshaller.ReadString( __node );
					break;
				case "icon":
					this.icon = XmlMarshaller.ReadString( __node );
					break;
				case "displayorder":
					this.displayorder = XmlMarshaller.ReadInt( __node );
					break;
				case "modelname":
					// Each child of modelname is one entry whose key comes from its single key
					// child and whose value comes from its single value child; for example, key 3
					// with value "x" sets modelname[3] to "x".
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.modelname.Add( XmlMarshaller.ReadInt( XmlMarshaller.GetOnlyChild( _1 , "key" ) ), XmlMarshaller.ReadString( XmlMarshaller.GetOnlyChild( _1 , "value" ) ) ); }
);
					break;
				case "introduction":
					this.introduction = XmlMarshaller.ReadString( __node );
					break;
				case "gain":
					this.gain = XmlMarshaller.ReadString( __node );
					break;
				case "quickbuy":
					// quickbuy is parsed with ReadBool, and stays false if the element is absent.
					this.quickbuy = XmlMarshaller.ReadBool( __node );
					break;
				case "viplimit":
					// ReadObject builds the condition from this node and is also given the full
					// type name of MinVipLevel.
					this.viplimit = XmlMarshaller.ReadObject< xml.cfg.cmd.condition.MinVipLevel > ( __node , "xml.cfg.cmd.condition.MinVipLevel" );
					break;
				case "price":
					this.price = XmlMarshaller.ReadObject< xml.cfg.cmd.condition.YuanBao > ( __node , "xml.cfg.cmd.condition.YuanBao" );
					break;
				case "sex":
					this.sex = XmlMarshaller.ReadString( __node );
					break;
				case "gainpage":
					this.gainpage = XmlMarshaller.ReadString( __node );
					break;
				case "quality":
					this.quality = XmlMarshaller.ReadString( __node );
					break;
				case "propertylist":
					// Each child of propertylist becomes one EquipPropertyData, appended in
					// document order.
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.propertylist.Add( XmlMarshaller.ReadObject< EquipPropertyData > ( _1 , "xml.cfg.equip.EquipPropertyData" ) ); }
);
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 强化数据
	/// </summary>
	public class EnhanceData : XmlMarshaller
	{
		public EnhanceData()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"addpropertyid",0},{"addvalues",1},};
		/// <summary>
		/// Starts as "NULL"; Write throws unless Enums.AttrId contains the value.
		/// </summary>
		public String addpropertyid="NULL";
		/// <summary>
		/// One int per child of addvalues, appended in document order.
		/// </summary>
		public readonly List<int> addvalues = new List<int>();

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "addpropertyid" , this.addpropertyid );
			// The id is validated after it is written, so a throw comes after partial output.
			if( !Enums.AttrId.Contains( this.addpropertyid ) ) { throw new Exception( "AttrId.addpropertyid=" +  this.addpropertyid+ " isn't valid enum value" ); }
			XmlMarshaller.Write< int >( __builder , "addvalues" , this.addvalues );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "addpropertyid":
					this.addpropertyid = XmlMarshaller.ReadString( __node );
					break;
				case "addvalues":
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.addvalues.Add( XmlMarshaller.ReadInt( _1 ) ); }
);
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 装备基本信息
	/// </summary>
	public abstract class Equip : XmlMarshaller
	{
		/// <summary>
		/// The type is abstract, so instances exist only through derived types; the protected
		/// constructor serves them.
		/// </summary>
		protected Equip()
		{ }

		/// <summary>
		/// Positions 0 to 10 follow the declaration order of the eleven serialized fields below.
		/// </summary>
		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"id",0},{"name",1},{"displayname",2},{"icon",3},{"level",4},{"type",5},{"quality",6},{"prize",7},{"bindtype",8},{"introduction",9},{"break2lingjing",10},};
		/// <summary>
		/// MAX_ANNEAL_LEVEL is 20, the same as the number of entries in
		/// EquipAnneal.FAIL_REDUCE_NUMBER.
		/// </summary>
		public const int MAX_APPEND_LEVEL = 90;
		public const int MAX_ANNEAL_LEVEL = 20;
		public const int UPGRADE_COST_ITEM = 10400007;
		public const int DISASSEMBLY_CURRENCY = 10200004;
		public const int ABANDON_CURRENCY = 10200002;
		public const int ABANDON_COST = 10;
		/// <summary>
		/// MIN_UPGRADE_LEVEL plus UPGRADE_DELTA_LEVEL is 75 + 15 = 90, which equals both
		/// MAX_UPGRADE_LEVEL and MAX_APPEND_LEVEL.
		/// </summary>
		public const int MIN_UPGRADE_LEVEL = 75;
		public const int UPGRADE_DELTA_LEVEL = 15;
		public const int MAX_UPGRADE_LEVEL = 90;
		public int id;
		public String name = string.Empty;
		public String displayname = string.Empty;
		public String icon = string.Empty;
		public int level;
		public String type="NULL";
		public String quality="NULL";
		public int prize;
		/// <summary>
		/// bindtype and break2lingjing are objects built by ReadObject; each stays null when its
		/// element is absent.
		/// </summary>
		public xml.cfg.cmd.action.BindType bindtype;
		public String introduction = string.Empty;
		public xml.cfg.cmd.action.LingJing break2lingjing;

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "id" , this.id );
			XmlMarshaller.Write( __builder , "name" , this.name );
			XmlMarshaller.Write( __builder , "displayname" , this.displayname );
			XmlMarshaller.Write( __builder , "icon" , this.icon );
			XmlMarshaller.Write( __builder , "level" , this.level );
			XmlMarshaller.Write( __builder , "type" , this.type );
			// type is checked against Enums.EquipType right after it is written, before quality is
			// written.
			if( !Enums.EquipType.Contains( this.type ) ) { throw new Exception( "EquipType.type=" +  this.type+ " isn't valid enum value" ); }
			XmlMarshaller.Write( __builder , "quality" , this.quality );
			// quality must be in Enums.EItemColor; when it is not, the throw leaves id through
			// quality already in the writer.
			if( !Enums.EItemColor.Contains( this.quality ) ) { throw new Exception( "EItemColor.quality=" +  this.quality+ " isn't valid enum value" ); }
			XmlMarshaller.Write( __builder , "prize" , this.prize );
			XmlMarshaller.Write( __builder , "bindtype" , this.bindtype );
			XmlMarshaller.Write( __builder , "introduction" , this.introduction );
			XmlMarshaller.Write( __builder , "break2lingjing" , this.break2lingjing );
		}

		/// <summary>
		/// Handles only the fields declared here; a child with any other name, including one meant
		/// for a derived type, falls to the default case.
		/// </summary>
		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "id":
					this.id = XmlMarshaller.ReadInt( __node );
					break;
				case "name":
					this.name = XmlMarshaller.ReadString( __node );
					break;
				case "displayname":
					this.displayname = XmlMarshaller.ReadString( __node );
					break;
				case "icon":
					this.icon = XmlMarshaller.ReadString( __node );
					break;
				case "level":
					this.level = XmlMarshaller.ReadInt( __node );
					break;
				case "type":
					this.type = XmlMarshaller.ReadString( __node );
					break;
				case "quality":
					this.quality = XmlMarshaller.ReadString( __node );
					break;
				case "prize":
					this.prize = XmlMarshaller.ReadInt( __node );
					break;
				case "bindtype":
					this.bindtype = XmlMarshaller.ReadObject< xml.cfg.cmd.action.BindType > ( __node , "xml.cfg.cmd.action.BindType" );
					break;
				case "introduction":
					this.introduction = XmlMarshaller.ReadString( __node );
					break;
				case "break2lingjing":
					this.break2lingjing = XmlMarshaller.ReadObject< xml.cfg.cmd.action.LingJing > ( __node , "xml.cfg.cmd.action.LingJing" );
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 装备强化属性表
	/// </summary>
	public class EquipAnneal : XmlMarshaller
	{
		public EquipAnneal()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"id",0},{"name",1},{"adddata",2},};
		/// <summary>
		/// Twenty entries: indices 0 to 4 hold 0 and indices 5 to 19 hold 1, so the first 1 sits at
		/// index FAIL_REDUCE_BASELEVEL (5).
		/// </summary>
		public static readonly int[] FAIL_REDUCE_NUMBER = new int[]{0,0,0,0,0,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1};
		public const int FAIL_REDUCE_BASELEVEL = 5;
		public int id;
		public string name = string.Empty;
		/// <summary>
		/// Each child of adddata becomes one EnhanceData, pairing an attribute id with its list of
		/// int values.
		/// </summary>
		public readonly List<EnhanceData> adddata = new List<EnhanceData>();

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "id" , this.id );
			XmlMarshaller.Write( __builder , "name" , this.name );
			XmlMarshaller.Write< EnhanceData >( __builder , "adddata" , this.adddata );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "id":
					this.id = XmlMarshaller.ReadInt( __node );
					break;
				case "name":
					this.name = XmlMarshaller.ReadString( __node );
					break;
				case "adddata":
					// ReadObject builds each EnhanceData from its child node and is given the full
					// type name; results are appended in document order.
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.adddata.Add( XmlMarshaller.ReadObject< EnhanceData > ( _1 , "xml.cfg.equip.EnhanceData" ) ); }
);
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 装备追加属性表
	/// </summary>
	public class EquipAppend : XmlMarshaller
	{
		public EquipAppend()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"id",0},{"name",1},{"adddata",2},};
		public int id;
		public String name = string.Empty;
		/// <summary>
		/// Same layout as EquipAnneal's adddata, read and written the same way.
		/// </summary>
		public readonly List<EnhanceData> adddata = new List<EnhanceData>();

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "id" , this.id );
			XmlMarshaller.Write( __builder , "name" , this.name );
			XmlMarshaller.Write< EnhanceData >( __builder , "adddata" , this.adddata );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "id":
					this.id = XmlMarshaller.ReadInt( __node );
					break;
				case "name":
					this.name = XmlMarshaller.ReadString( __node );
					break;
				case "adddata":
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.adddata.Add( XmlMarshaller.ReadObject< EnhanceData > ( _1 , "xml.cfg.equip.EnhanceData" ) ); }
);
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 装备属性数据
	/// </summary>
	public class EquipPropertyData : XmlMarshaller
	{
		public EquipPropertyData()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"propertytype",0},{"value",1},};
		/// <summary>
		/// Starts as "NULL"; Write throws unless Enums.AttrId contains it.
		/// </summary>
		public String propertytype="NULL";
		/// <summary>
		/// Parsed with ReadFloat, so unlike most values in this file it may be fractional.
		/// </summary>
		public float value;

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "propertytype" , this.propertytype );
			// The property type is checked after being written, before value is written.
			if( !Enums.AttrId.Contains( this.propertytype ) ) { throw new Exception( "AttrId.propertytype=" +  this.propertytype+ " isn't valid enum value" ); }
			XmlMarshaller.Write( __builder , "value" , this.value );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "propertytype":
					this.propertytype = XmlMarshaller.ReadString( __node );
					break;
				case "value":
					this.value = XmlMarshaller.ReadFloat( __node );
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 装备排序规则选择表
	/// </summary>
	public class EquipSortOrder : XmlMarshaller
	{
		public EquipSortOrder()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{
		};
		/// <summary>
		/// EQUIP_SORT_ORDER and EQUIP_SORT_RULE each hold four comma-separated entries, so
		/// splitting both on commas lines them up by index: profession with desc, quality with
		/// desc, level with desc and type with desc.
		/// </summary>
		public const string EQUIP_SORT_ORDER = "profession,quality,level,type";
		public const string EQUIP_SORT_RULE = "desc,desc,desc,desc";

		/// <summary>
		/// Writes nothing, because the record has only constants.
		/// </summary>
		public override void Write( TextWriter __builder )
		{
		}

		/// <summary>
		/// Walks the children but keeps none, since only the default case exists.
		/// </summary>
		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 套装信息
	/// </summary>
	public class EquipSuits : XmlMarshaller
	{
		public EquipSuits()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"id",0},{"name",1},{"includeid",2},{"suitsbonus",3},};
		public int id;
		public String name = string.Empty;
		/// <summary>
		/// includeid holds one int per child of the includeid element, with no check for repeated
		/// values.
		/// </summary>
		public readonly List<int> includeid = new List<int>();
		/// <summary>
		/// Each child of suitsbonus becomes one SuitsData built by ReadObject, appended in document
		/// order.
		/// </summary>
		public readonly List<SuitsData> suitsbonus = new List<SuitsData>();

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "id" , this.id );
			XmlMarshaller.Write( __builder , "name" , this.name );
			XmlMarshaller.Write< int >( __builder , "includeid" , this.includeid );
			XmlMarshaller.Write< SuitsData >( __builder , "suitsbonus" , this.suitsbonus );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "id":
					this.id = XmlMarshaller.ReadInt( __node );
					break;
				case "name":
					this.name = XmlMarshaller.ReadString( __node );
					break;
				case "includeid":
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.includeid.Add( XmlMarshaller.ReadInt( _1 ) ); }
);
					break;
				case "suitsbonus":
					XmlMarshaller.GetChilds( __node ).ForEach( ( _1 ) =>
					{ this.suitsbonus.Add( XmlMarshaller.ReadObject< SuitsData > ( _1 , "xml.cfg.equip.SuitsData" ) ); }
);
					break;
				default:break;
				}
			}
		}
	}

	/// <summary>
	/// 战骑骑宠高度
	/// </summary>
	public class FlyingSwordHeight : XmlMarshaller
	{
		public FlyingSwordHeight()
		{ }

		private static Dictionary<string,int> TUPLE_INDEX = new Dictionary<string,int>
		{{"faction",0},{"gender",1},{"offsety",2},};
		/// <summary>
		/// faction and gender start as "NULL" and must be in Enums.EProfessionType and
		/// Enums.GenderType when Write runs.
		/// </summary>
		public String faction="NULL";
		public String gender="NULL";
		/// <summary>
		/// Parsed with ReadFloat; stays 0 when the offsety element is absent.
		/// </summary>
		public float offsety;

		public override void Write( TextWriter __builder )
		{
			XmlMarshaller.Write( __builder , "faction" , this.faction );
			// faction is checked right after it is written, so a throw stops before gender is
			// written.
			if( !Enums.EProfessionType.Contains( this.faction ) ) { throw new Exception( "EProfessionType.faction=" +  this.faction+ " isn't valid enum value" ); }
			XmlMarshaller.Write( __builder , "gender" , this.gender );
			// The gender check is the last step before offsety is written.
			if( !Enums.GenderType.Contains( this.gender ) ) { throw new Exception( "GenderType.gender=" +  this.gender+ " isn't valid enum value" ); }
			XmlMarshaller.Write( __builder , "offsety" , this.offsety );
		}

		public override void Read( XmlNode _ )
		{
			foreach( var __node in XmlMarshaller.GetChilds( _ ) )
			{
				switch( __node.Name )
				{
				case "faction":
					this.faction = XmlMarshaller.ReadString( __node );
					break;
				case "gender":
					this.gender = XmlMarshaller.ReadString( __node );
					break;
				case "offsety":
					this.offsety = XmlMarshaller.ReadFloat( __node );
					break;
				default:break;
				}
			}
		}
	}
}
