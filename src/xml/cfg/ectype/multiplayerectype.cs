/*
 * Holds a multiplayer-instance record: integer lists and scalars, a MinMaxLevel and a VipLimits
 * condition, a list of OneItem entries, a broadcast string and a list of GradeBonus entries. Write
 * emits each field as a named element. Read walks the child elements and dispatches on their
 * names, so input order does not matter and unknown names are ignored. Scalars keep the last value
 * seen, while the three lists only append, one entry per child element.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
using OneItem = xml.cfg.cmd.action.OneItem;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class MultiPlayerEctype:XmlMarshaller
{
	public readonly List<int> opentime=new List<int>();
	public xml.cfg.cmd.condition.MinMaxLevel requirelevel;
	public int fightforce;
	public int signuptime;
	public int dailytimes;
	public xml.cfg.cmd.condition.VipLimits viptimes;
	public readonly List<xml.cfg.cmd.action.OneItem> showbonusid=new List<xml.cfg.cmd.action.OneItem>();
	public string openbroadcast=string.Empty;
	public int entertime;
	public int waittime;
	public readonly List<GradeBonus> gradebonus=new List<GradeBonus>();	
	public MultiPlayerEctype()
	{
	}
	
	/// <summary>
	/// A compile-time constant that neither Write nor Read touches.
	/// </summary>
	public const int COINPOINT_OPEN_LEVEL=30;
	/// <summary>
	/// requirelevel and fightforce are written before opentime, which differs from the field
	/// declaration order; Read does not depend on that order.
	/// </summary>
	public override void Write(TextWriter _1)
	{
		// requirelevel and viptimes stay null if their elements were absent.
		XmlMarshaller.Write(_1,"requirelevel",requirelevel);
		XmlMarshaller.Write(_1,"fightforce",fightforce);
		XmlMarshaller.Write(_1,"opentime",opentime);
		XmlMarshaller.Write(_1,"signuptime",signuptime);
		XmlMarshaller.Write(_1,"dailytimes",dailytimes);
		XmlMarshaller.Write(_1,"viptimes",viptimes);
		XmlMarshaller.Write(_1,"showbonusid",showbonusid);
		XmlMarshaller.Write(_1,"openbroadcast",openbroadcast);
		XmlMarshaller.Write(_1,"entertime",entertime);
		XmlMarshaller.Write(_1,"waittime",waittime);
		XmlMarshaller.Write(_1,"gradebonus",gradebonus);		
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "requirelevel":
				{
					requirelevel=XmlMarshaller.ReadObject<MinMaxLevel>(_2,"xml.cfg.cmd.condition.MinMaxLevel");
					break;
				}
				case "fightforce":
				{
					fightforce=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "opentime":
				{
					// Each child of opentime becomes one int entry, appended to whatever the list
					// already holds.
					XmlMarshaller.GetChilds(_2).ForEach(_3=>
					{
						opentime.Add(XmlMarshaller.ReadInt(_3));
					});
					break;
				}
				case "signuptime":
				{
					signuptime=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "dailytimes":
				{
					dailytimes=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "viptimes":
				{
					viptimes=XmlMarshaller.ReadObject<VipLimits>(_2,"xml.cfg.cmd.condition.VipLimits");
					break;
				}
				case "showbonusid":
				{
					XmlMarshaller.GetChilds(_2).ForEach(_3=>
					{
						// OneItem resolves through the using alias to xml.cfg.cmd.action.OneItem,
						// the same type named in the string passed to ReadObject.
						showbonusid.Add(XmlMarshaller.ReadObject<OneItem>(_3,"xml.cfg.cmd.action.OneItem"));
					});
					break;
				}
				case "openbroadcast":
				{
					openbroadcast=XmlMarshaller.ReadString(_2);
					break;
				}
				case "entertime":
				{
					entertime=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "waittime":
				{
					waittime=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "gradebonus":
				{
					XmlMarshaller.GetChilds(_2).ForEach(_3=>
					{
						gradebonus.Add(XmlMarshaller.ReadObject<GradeBonus>(_3,"xml.cfg.ectype.GradeBonus"));
					});
					break;
				}
			}
		}
	}
}
}
