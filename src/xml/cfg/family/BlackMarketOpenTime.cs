/*
 * Stores one opening window as four separate integers for start and end hour and minute, written
 * and read as flat child elements.
 */
using System.Xml;
using System.IO;
namespace xml.cfg.family {
public class BlackMarketOpenTime : XmlMarshaller
{
	public int starthour;
	public int startminute;
	public int endhour;
	public int endminute;
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1, "starthour", starthour);
		XmlMarshaller.Write(_1, "startminute", startminute);
		XmlMarshaller.Write(_1, "endhour", endhour);
		XmlMarshaller.Write(_1, "endminute", endminute);
	}

	public override void Read(XmlNode _1)
	{
		// A missing child leaves its field at 0, a repeated one keeps the later value, and nothing
		// checks hours or minutes against any range.
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "starthour":	starthour = XmlMarshaller.ReadInt(_2);break;
				case "startminute":	startminute = XmlMarshaller.ReadInt(_2);break;
				case "endhour":	endhour = XmlMarshaller.ReadInt(_2);break;
				case "endminute":	endminute = XmlMarshaller.ReadInt(_2);break;
			}
		}
	}
}
}
