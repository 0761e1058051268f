/*
 * Marriage and divorce settings: purchasable packages, a level requirement, gift pack ids and
 * currency gifts, a divorce price, text length limits and a divorce item id. Write and Read pair
 * each field with an element of the same name. The three list fields are filled by iterating the
 * children of their element, one entry per child.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

using xml.cfg.cmd.condition;

namespace xml.cfg
{
namespace friend
{
public class MarrigeConfig:XmlMarshaller
{
	private static Dictionary<string,int> AttrInt;
	public readonly List<MarrigePackage> marrigepack = new List<MarrigePackage>();
	public int               requirelevel;
	public readonly List<int> giftpackid = new List<int>();
	/// <summary>
	/// Uses the cmd.action.Currencys type, while divorceprice comes from cmd.condition; the
	/// type-name strings in Read follow the same namespaces.
	/// </summary>
	public readonly List<cmd.action.Currencys> giftcurrency = new List<cmd.action.Currencys>();
	public cmd.condition.YuanBao divorceprice;
	public int               marrigetextlength;
	public int               divorcetextlength;
	public int               divorceitemid;
	
	public MarrigeConfig()
	{	
	}
	public override void Write(TextWriter _w )
	{
		Write(_w, "marrigepack", marrigepack);
		Write(_w, "requirelevel", requirelevel);
		Write(_w, "giftpackid", giftpackid);
		Write(_w, "giftcurrency", giftcurrency);
		Write(_w, "divorceprice", this.divorceprice);
		Write(_w, "marrigetextlength", marrigetextlength);
		Write(_w, "divorcetextlength", divorcetextlength);
		Write(_w, "divorceitemid", divorceitemid);
	}
	
	public override void Read(XmlNode _node)
	{
		foreach (XmlNode _n in GetChilds(_node))
		{
			switch (_n.Name)
			{
				case ("marrigepack"):
					GetChilds(_n).ForEach(_3=>{marrigepack.Add(ReadObject<MarrigePackage>(_3,"xml.cfg.friend.MarrigePackage"));});
				break;
				case ("requirelevel"):
					requirelevel = ReadInt(_n);
				break;
				case ("giftpackid"):
					// giftpackid entries are plain integers, one per child; duplicate ids are kept
					// as separate entries.
					GetChilds(_n).ForEach(_3=>{giftpackid.Add(ReadInt(_3));});
				break;
				case ("giftcurrency"):
					GetChilds(_n).ForEach(_3=>{giftcurrency.Add(ReadObject<cmd.action.Currencys>(_3,"xml.cfg.cmd.action.Currencys"));});
				break;
				case ("divorceprice"):
					divorceprice = ReadObject<cmd.condition.YuanBao>(_n,"xml.cfg.cmd.condition.YuanBao");
				break;
				case ("marrigetextlength"):
					marrigetextlength = ReadInt(_n);
				break;
				case ("divorcetextlength"):
					divorcetextlength = ReadInt(_n);
				break;
				case ("divorceitemid"):
					divorceitemid = ReadInt(_n);
				break;
			}
		}
	}
}
}
}
