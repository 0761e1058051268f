/*
 * Pairs a package id with its price. The price is read through ReadDynamicObject, which is given
 * only the xml.cfg.cmd.condition namespace rather than a full type name, and the result is typed
 * as FixCurrency.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

using xml.cfg.cmd.condition;

namespace xml.cfg
{
namespace friend
{
public class MarrigePackage:XmlMarshaller
{
	private static Dictionary<string,int> AttrInt;
	public int               marrigepackid;
	public FixCurrency       marrigepackprice;
	
	public MarrigePackage()
	{	
	}
	public override void Write(TextWriter _w )
	{
		Write(_w, "marrigepackid", marrigepackid);
		Write(_w, "marrigepackprice", this.marrigepackprice);
	}
	
	public override void Read(XmlNode _node)
	{
		foreach (XmlNode _n in GetChilds(_node))
		{
			switch (_n.Name)
			{
				case ("marrigepackid"):
					marrigepackid = ReadInt(_n);
				break;
				case ("marrigepackprice"):
					marrigepackprice = ReadDynamicObject<FixCurrency>(_n,"xml.cfg.cmd.condition");
				break;
			}
		}
	}
}
}
}
