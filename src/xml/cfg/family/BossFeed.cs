/*
 * Describes one feed option by id, a VIP limit, an exp amount and two action objects for build
 * rate and family contribution; Read builds the nested objects through ReadObject and leaves
 * absent ones null.
 */
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
using BangGong = xml.cfg.cmd.action.BangGong;
namespace xml.cfg.family {
public class BossFeed : XmlMarshaller
{
	public int feedid;
	public VipLimits feedlimit;
	public int exp;
	public AddFamilyMoneyBuild buildrate;
	public BangGong familycontribution;
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1, "feedid", feedid);
		XmlMarshaller.Write(_1, "feedlimit", feedlimit);
		XmlMarshaller.Write(_1, "exp", exp);
		XmlMarshaller.Write(_1, "buildrate", buildrate);
		XmlMarshaller.Write(_1, "familycontribution", familycontribution);
	}

	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "feedid":	feedid = XmlMarshaller.ReadInt(_2);break;
				case "feedlimit":	feedlimit = XmlMarshaller.ReadObject<VipLimits>(_2, typeof(VipLimits).ToString());break;
				case "exp":	exp = XmlMarshaller.ReadInt(_2);break;
				case "buildrate":	buildrate = XmlMarshaller.ReadObject<AddFamilyMoneyBuild>(_2, typeof(AddFamilyMoneyBuild).ToString());break;
				// The type name passed is that of the alias target, xml.cfg.cmd.action.BangGong.
				case "familycontribution":	familycontribution = XmlMarshaller.ReadObject<BangGong>(_2, typeof(BangGong).ToString());break;
			}
		}
	}
}
}
