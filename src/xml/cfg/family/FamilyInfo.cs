/*
 * Holds per-level family data (level, required build rate and member count) read from XML, plus
 * constants that are fixed values and never pass through Write or Read.
 */
using System.Xml;
using System.IO;
namespace xml.cfg.family {
public class FamilyInfo : XmlMarshaller
{
	public int familylvl;
	public int requirebuildrate;
	public int memberamount;

	/// <summary>
	/// Being const, these values change only by editing this source; no data file can override
	/// them.
	/// </summary>
	public const int OPEN_LEVEL = 1;
	public const int DECLARATION_LENGTH = 18;
	public const int PUBLICINFO_LENGTH = 50;
	public const int MAX_FAMILY_LEVEL = 9;
	public const int MAX_LOG_SIZE = 50;
	public const int MAX_RANK_NUM = 100;
	public const int NAME_MAX_LENGTH = 20;
	public const int NAME_MIN_LENGTH = 1;
	public const int ONLINE_DAY_NUM = 0;
	public const int CREATE_REQUIRE_YUANBAO = 250;
	public const int MIN_CROWD_FUND_YUANBAO = 100;
	public const int MIN_ADD_FUND_YUANBAO = 10;
	public const int MIN_ADD_FUND_YUANBAO_STEP = 10;
	/// <summary>
	/// FUND_FAILED_COST is the only float among the constants; all the others are int or string.
	/// </summary>
	public const float FUND_FAILED_COST = 0.1f;
	public const int FUNDING_TIME = 43200;
	public const int MAX_QUIT_NUM = 0;
	public const int DISALLOW_ACTION_HOUR_AFTER_QUIT = 0;
	public const int MAX_APPLY_NUM = 10;
	public const string FAMILY_MEMBER_STR = "教众";
	public const string DEFAULT_DECLARATION = "欢迎大家加入家族";
	public const string DEFAULT_PUBLICINFO = "请输入家族公告，最多输入50个字！";
	public const int ANIMAL_ACTIVITY_WEEK_NUM = 2;
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1, "familylvl", familylvl);
		XmlMarshaller.Write(_1, "requirebuildrate", requirebuildrate);
		XmlMarshaller.Write(_1, "memberamount", memberamount);
	}

	/// <summary>
	/// Only the three level fields are loaded; an element named after a constant falls through the
	/// switch and is ignored.
	/// </summary>
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "familylvl":	familylvl = XmlMarshaller.ReadInt(_2);break;
				case "requirebuildrate":	requirebuildrate = XmlMarshaller.ReadInt(_2);break;
				case "memberamount":	memberamount = XmlMarshaller.ReadInt(_2);break;
			}
		}
	}
}
}
