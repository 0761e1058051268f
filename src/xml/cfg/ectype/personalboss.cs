/*
 * Holds a boss record: identifiers and numeric limits, display strings and icon names, a float
 * position and scale, condition objects, a monster list, a bonus and a daily limit. Write emits
 * every field in declaration order. Read dispatches on each child element's name, so input order
 * is free and unknown elements are skipped. Strings stay empty and numbers stay 0 when their
 * elements are absent, and object fields keep their defaults. The four constants are not
 * serialized.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
using xml.cfg.map;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class PersonalBoss:XmlMarshaller
{
	public int ectypeid;
	public int battlepower;
	public int monsterreftime;
	public xml.cfg.cmd.condition.MinVipLevel viplimit;
	public string name=string.Empty;
	public readonly List<int> showbonusitemid=new List<int>();
	public int bossid;
	public string allowicon=string.Empty;
	public string forbidicon=string.Empty;
	public string bossicon=string.Empty;
	/// <summary>
	/// localposx, localposy and scale are floats read with ReadFloat, and an absent scale stays 0,
	/// not 1.
	/// </summary>
	public float localposx;
	public float localposy;
	public float scale;
	public string bosstalk=string.Empty;
	public string introduction=string.Empty;
	public int mainregionid;
	public xml.cfg.cmd.condition.MinLevel openlevel;
	public readonly List<MonsterInfo> monsters=new List<MonsterInfo>();
	public xml.cfg.cmd.action.Bonus bonus;
	public xml.cfg.cmd.condition.VipLimits daylimit;	
	/// <summary>
	/// These are compile-time constants that Write and Read never touch, so changing them takes a
	/// rebuild, not a data change.
	/// </summary>
	public const int TALK_INTERVAL=5;
	public const int TALK_LAST=5;
	public const int ENDOFFTIME=0;
	public const int REVIVETIME=30;
	public PersonalBoss()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1,"ectypeid",ectypeid);
		XmlMarshaller.Write(_1,"battlepower",battlepower);
		XmlMarshaller.Write(_1,"monsterreftime",monsterreftime);
		XmlMarshaller.Write(_1,"viplimit",viplimit);
		XmlMarshaller.Write(_1,"name",name);
		XmlMarshaller.Write(_1,"showbonusitemid",showbonusitemid);
		XmlMarshaller.Write(_1,"bossid",bossid);
		XmlMarshaller.Write(_1,"allowicon",allowicon);
		XmlMarshaller.Write(_1,"forbidicon",forbidicon);
		XmlMarshaller.Write(_1,"bossicon",bossicon);
		XmlMarshaller.Write(_1,"localposx",localposx);
		XmlMarshaller.Write(_1,"localposy",localposy);
		XmlMarshaller.Write(_1,"scale",scale);
		XmlMarshaller.Write(_1,"bosstalk",bosstalk);
		XmlMarshaller.Write(_1,"introduction",introduction);
		XmlMarshaller.Write(_1,"mainregionid",mainregionid);
		XmlMarshaller.Write(_1,"openlevel",openlevel);
		XmlMarshaller.Write(_1,"monsters",monsters);
		XmlMarshaller.Write(_1,"bonus",bonus);
		XmlMarshaller.Write(_1,"daylimit",daylimit);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "ectypeid":
				{
					ectypeid=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "battlepower":
				{
					battlepower=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "monsterreftime":
				{
					monsterreftime=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "viplimit":
				{
					viplimit=XmlMarshaller.ReadObject<MinVipLevel>(_2,"xml.cfg.cmd.condition.MinVipLevel");
					break;
				}
				case "name":
				{
					name=XmlMarshaller.ReadString(_2);
					break;
				}
				case "showbonusitemid":
				{
					// Each child becomes one int, and the list is only appended to, so repeated
					// showbonusitemid elements or a second Read add more entries.
					XmlMarshaller.GetChilds(_2).ForEach(_3=>
					{
						showbonusitemid.Add(XmlMarshaller.ReadInt(_3));
					});
					break;
				}
				case "bossid":
				{
					bossid=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "allowicon":
				{
					allowicon=XmlMarshaller.ReadString(_2);
					break;
				}
				case "forbidicon":
				{
					forbidicon=XmlMarshaller.ReadString(_2);
					break;
				}
				case "bossicon":
				{
					bossicon=XmlMarshaller.ReadString(_2);
					break;
				}
				case "localposx":
				{
					localposx=XmlMarshaller.ReadFloat(_2);
					break;
				}
				case "localposy":
				{
					localposy=XmlMarshaller.ReadFloat(_2);
					break;
				}
				case "scale":
				{
					scale=XmlMarshaller.ReadFloat(_2);
					break;
				}
				case "bosstalk":
				{
					bosstalk=XmlMarshaller.ReadString(_2);
					break;
				}
				case "introduction":
				{
					introduction=XmlMarshaller.ReadString(_2);
					break;
				}
				case "mainregionid":
				{
					mainregionid=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "openlevel":
				{
					openlevel=XmlMarshaller.ReadObject<MinLevel>(_2,"xml.cfg.cmd.condition.MinLevel");
					break;
				}
				case "monsters":
				{
					XmlMarshaller.GetChilds(_2).ForEach(_3=>
					{
						// Each child element of monsters is read as a MonsterInfo and appended in
						// document order.
						monsters.Add(XmlMarshaller.ReadObject<MonsterInfo>(_3,"xml.cfg.ectype.MonsterInfo"));
					});
					break;
				}
				case "bonus":
				{
					// Unlike the other object fields, bonus goes through ReadDynamicObject with
					// only the namespace xml.cfg.cmd.action rather than a full type name. Because
					// the field is typed Bonus, the result may be a derived type.
					bonus=XmlMarshaller.ReadDynamicObject<Bonus>(_2,"xml.cfg.cmd.action");
					break;
				}
				case "daylimit":
				{
					// daylimit is a VipLimits, a different type from viplimit's MinVipLevel.
					daylimit=XmlMarshaller.ReadObject<VipLimits>(_2,"xml.cfg.cmd.condition.VipLimits");
					break;
				}
			}
		}
	}
}
}
