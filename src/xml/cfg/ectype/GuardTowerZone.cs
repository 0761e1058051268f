/*
 * Holds one guard-tower zone's settings and moves them between XML and text through the
 * XmlMarshaller hooks. Read walks the node's children and fills fields by element name, while
 * Write emits them in a fixed order. Scalars go through ReadInt, nested records through ReadObject
 * with a full type name, and the two lists collect one item per child element. Because Read
 * matches by name, element order in the source does not matter, and elements it does not list are
 * skipped.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
using xml.cfg.map;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 守城数据
	/// </summary>
	public partial class GuardTowerZone :XmlMarshaller
	{
		/// <summary>
		/// zoneID
		/// </summary>
		public int zoneid;
	
		/// <summary>
		/// CHAR_ID
		/// </summary>
		public MinMaxLevel levellimit;
	
		/// <summary>
		/// I_ID_ECTYPE
		/// </summary>
		public int ectypeid;
	
		/// <summary>
		/// BasePostion
		/// </summary>
		public Vector2 baseposition;
	
		/// <summary>
		/// mainRegionID
		/// </summary>
		public int mainregionid;
	
		/// <summary>
		/// I_ID_GFX
		/// </summary>
		public int baseid;
	
		/// <summary>
		/// WinAward
		/// </summary>
		public MultiBonus winaward;
	
		/// <summary>
		/// maxKillAward
		/// </summary>
		public MultiBonus maxkillaward;
	
		/// <summary>
		/// awardshow
		/// </summary>
		public readonly List<int> awardshow = new List<int>();
	
		/// <summary>
		/// MonsterWaves
		/// </summary>
		public readonly List<GuardTowerMonsterInfo> monsterwaves = new List<GuardTowerMonsterInfo>();
	
		public GuardTowerZone()
		{
		}
		/// <summary>
		/// Emits all ten fields in declaration order, which is the layout a reader of this output
		/// sees; Read does not depend on that order.
		/// </summary>
		public override void Write(TextWriter _writer)
		{
			Write(_writer, "zoneid", this.zoneid);
			Write(_writer, "levellimit", this.levellimit);
			Write(_writer, "ectypeid", this.ectypeid);
			Write(_writer, "baseposition", this.baseposition);
			Write(_writer, "mainregionid", this.mainregionid);
			Write(_writer, "baseid", this.baseid);
			Write(_writer, "winaward", this.winaward);
			Write(_writer, "maxkillaward", this.maxkillaward);
			Write(_writer, "awardshow", this.awardshow);
			Write(_writer, "monsterwaves", this.monsterwaves);
		}
		/// <summary>
		/// Fields whose element is absent keep their defaults: 0 for the ints, and whatever default
		/// the MinMaxLevel, Vector2 and MultiBonus fields start with.
		/// </summary>
		public override void Read(XmlNode _node)
		{
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "zoneid":
						zoneid = ReadInt(_cur);
						break;
					case "levellimit":
						levellimit = ReadObject<MinMaxLevel>(_cur, "xml.cfg.cmd.condition.MinMaxLevel");
						break;
					case "ectypeid":
						ectypeid = ReadInt(_cur);
						break;
					case "baseposition":
						baseposition = ReadObject<Vector2>(_cur, "xml.cfg.map.Vector2");
						break;
					case "mainregionid":
						mainregionid = ReadInt(_cur);
						break;
					case "baseid":
						baseid = ReadInt(_cur);
						break;
					case "winaward":
						winaward = ReadObject<MultiBonus>(_cur, "xml.cfg.cmd.action.MultiBonus");
						break;
					case "maxkillaward":
						maxkillaward = ReadObject<MultiBonus>(_cur, "xml.cfg.cmd.action.MultiBonus");
						break;
					case "awardshow":
						// Each child of awardshow becomes one int and is appended. The list is
						// never cleared, so reading twice into one instance over an awardshow with
						// 3 children leaves 6 entries.
						GetChilds(_cur).ForEach((_x)=>
						{
							awardshow.Add(ReadInt(_x));
						});
						break;
					case "monsterwaves":
						GetChilds(_cur).ForEach((_x)=>
						{
							// Each wave child is parsed by GuardTowerMonsterInfo through
							// ReadObject and kept in source order.
							monsterwaves.Add(ReadObject<GuardTowerMonsterInfo>(_x, "xml.cfg.ectype.GuardTowerMonsterInfo"));
						});
						break;
				}
			}
		}
	}
}
