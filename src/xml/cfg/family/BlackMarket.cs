/*
 * Holds the black-market opening windows, mapped to and from one "opentime" element whose children
 * are each read as a BlackMarketOpenTime.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
namespace xml.cfg.family {
public class BlackMarket : XmlMarshaller
{
	public readonly List<BlackMarketOpenTime> opentime = new List<BlackMarketOpenTime>();
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write<BlackMarketOpenTime>(_1, "opentime", opentime);
	}

	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				// Entries are appended, not replaced, so a second Read on the same instance
				// extends the list.
				case "opentime": XmlMarshaller.GetChilds(_2).ForEach(delegate(XmlNode _3){
			opentime.Add(XmlMarshaller.ReadObject<BlackMarketOpenTime>(_3, typeof(BlackMarketOpenTime).ToString()));});break;
			}
		}
	}
}
}
