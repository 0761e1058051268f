/*
 * Configuration for one hero dungeon: scalar settings plus lists of monster groups, shown bonus
 * ids and bonus tiers. Read fills fields by child element name, so source order is free, and Write
 * outputs them in declaration order. MonsterInfo and HeroEctypeBonus entries each parse their own
 * subtrees through ReadObject, given full type names.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 英雄副本配置
	/// </summary>
	public partial class HeroEctype :XmlMarshaller
	{
		/// <summary>
		/// ectypeid
		/// </summary>
		public int id;
	
		/// <summary>
		/// bossid
		/// </summary>
		public int bossid;
	
		/// <summary>
		/// uiscale
		/// </summary>
		public float uiscale;
	
		/// <summary>
		/// mainregionid
		/// </summary>
		public int mainregionid;
	
		/// <summary>
		/// monsterReferenceTime
		/// </summary>
		public int monsterreftime;
	
		/// <summary>
		/// monsters
		/// </summary>
		public readonly List<MonsterInfo> monsters = new List<MonsterInfo>();
	
		/// <summary>
		/// showbonusid
		/// </summary>
		public readonly List<int> showbonusid = new List<int>();
	
		/// <summary>
		/// heroectypebonus
		/// </summary>
		public readonly List<HeroEctypeBonus> heroectypebonus = new List<HeroEctypeBonus>();
	
		public HeroEctype()
		{
		}
		public override void Write(TextWriter _writer)
		{
			Write(_writer, "id", this.id);
			Write(_writer, "bossid", this.bossid);
			Write(_writer, "uiscale", this.uiscale);
			Write(_writer, "mainregionid", this.mainregionid);
			Write(_writer, "monsterreftime", this.monsterreftime);
			Write(_writer, "monsters", this.monsters);
			Write(_writer, "showbonusid", this.showbonusid);
			Write(_writer, "heroectypebonus", this.heroectypebonus);
		}
		/// <summary>
		/// Missing elements leave the ints at 0, uiscale at 0f and the lists empty; unknown element
		/// names fall through the switch untouched.
		/// </summary>
		public override void Read(XmlNode _node)
		{
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "id":
						id = ReadInt(_cur);
						break;
					case "bossid":
						bossid = ReadInt(_cur);
						break;
					case "uiscale":
						uiscale = ReadFloat(_cur);
						break;
					case "mainregionid":
						mainregionid = ReadInt(_cur);
						break;
					case "monsterreftime":
						monsterreftime = ReadInt(_cur);
						break;
					case "monsters":
						// One MonsterInfo is built per child. Lists are appended without clearing,
						// so reading twice into one instance duplicates entries.
						GetChilds(_cur).ForEach((_x)=>
						{
							monsters.Add(ReadObject<MonsterInfo>(_x, "xml.cfg.ectype.MonsterInfo"));
						});
						break;
					case "showbonusid":
						GetChilds(_cur).ForEach((_x)=>
						{
							showbonusid.Add(ReadInt(_x));
						});
						break;
					case "heroectypebonus":
						// Each child is parsed as a HeroEctypeBonus, which in turn reads a cost
						// and a bonus.
						GetChilds(_cur).ForEach((_x)=>
						{
							heroectypebonus.Add(ReadObject<HeroEctypeBonus>(_x, "xml.cfg.ectype.HeroEctypeBonus"));
						});
						break;
				}
			}
		}
	}
}
