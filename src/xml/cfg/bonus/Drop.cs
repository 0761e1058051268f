/*
 * Pairs a drop id and name with a Bonus list read through ReadDynamicObject, and carries a set of
 * shared constants. Only id, dropname and droplist go through Read and Write. The constants and
 * the two five-entry static arrays are not written or read.
 */
using System.IO;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class Drop : XmlMarshaller
{
	public const int ATTENUATION_INTERVAL = 15;
	public static readonly int[] EXP_ATTENUATION = {100, 75, 50, 25, 0};
	public static readonly int[] DROP_ATTENUATION = {100, 80, 60, 40, 40};
	public const float EXP_RADIUS = 20.0f;
	public const int SHOW_TIME = 2;
	public const int AUTO_BATTLE_SHOW_TIME = 5;
	public const int PROTECT_TIME = 30;
	public const int DISAPPEAR_TIME = 180;
	public const int PICK_RADIUS = 15;
	public const int CURVE_TYPE = 0;
	public const int DROP_ITEM_RADIUS = 5;
	public int id = 0;
	public string dropname = string.Empty;
	public Bonus droplist = null;
	
	public Drop()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "id", id);
		Write(_1, "dropname", dropname);
		Write(_1, "droplist", droplist);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "id":
				id = ReadInt(_2);
				break;
			case "dropname":
				dropname = ReadString(_2);
				break;
			case "droplist":
				// The other object reads in these files pass a full type name, but this call
				// passes the namespace xml.cfg.cmd.action and declares the Bonus base type instead
				// of one concrete class.
				droplist = ReadDynamicObject<Bonus>(_2, "xml.cfg.cmd.action");
				break;
			default:
				break;
			}
		}
	}
}
}
