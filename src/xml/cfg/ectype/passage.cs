/*
 * A plain record of three integers, curveid, linkedlayout and id, each written as its own element
 * and read back by element name in any order; a missing element leaves its field at 0.
 */
using System.IO;
using System.Xml;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class Passage:XmlMarshaller
{
	public int curveid;
	public int linkedlayout;
	public int id;
	public Passage()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1,"curveid",curveid);
		XmlMarshaller.Write(_1,"linkedlayout",linkedlayout);
		XmlMarshaller.Write(_1,"id",id);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "curveid":
				{
					curveid=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "linkedlayout":
				{
					linkedlayout=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "id":
				{
					id=XmlMarshaller.ReadInt(_2);
					break;
				}
			}
		}
	}
}
}
