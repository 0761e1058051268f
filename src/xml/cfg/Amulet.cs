/*
 * Item configuration that adds a list of integer weights to the shared item fields. Write and Read
 * each run the ItemBasic base first, then handle the propertyamountweight list, one integer per
 * child element.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg
{
namespace item
{
public class Amulet:ItemBasic
{
	private static Dictionary<string,int> AttrInt;
	public readonly List<int> propertyamountweight = new List<int>();
	
	public Amulet()
	{	
	}
	public override void Write(TextWriter _w )
	{
		base.Write(_w);
		Write(_w, "propertyamountweight", propertyamountweight);
	}
	
	public override void Read(XmlNode _node)
	{
		base.Read(_node);
		foreach (XmlNode _n in GetChilds(_node))
		{
			switch (_n.Name)
			{
				case ("propertyamountweight"):
					GetChilds(_n).ForEach(_3=>{propertyamountweight.Add(ReadInt(_3));});
				break;
			}
		}
	}
}
}
}
