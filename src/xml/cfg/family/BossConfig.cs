/*
 * Holds boss event timing: a list of OpenTime windows plus the signtime and battletime integers,
 * written in that order.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
namespace xml.cfg.family {
public class BossConfig : XmlMarshaller
{
	public readonly List<OpenTime> opentime = new List<OpenTime>();
	public int signtime;
	public int battletime;
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write<OpenTime>(_1, "opentime", opentime);
		XmlMarshaller.Write(_1, "signtime", signtime);
		XmlMarshaller.Write(_1, "battletime", battletime);
	}

	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				// Each child of "opentime" becomes one OpenTime appended to the existing list, so
				// entries from any earlier Read remain.
				case "opentime": XmlMarshaller.GetChilds(_2).ForEach(delegate(XmlNode _3){
			opentime.Add(XmlMarshaller.ReadObject<OpenTime>(_3, typeof(OpenTime).ToString()));});break;
				case "signtime":	signtime = XmlMarshaller.ReadInt(_2);break;
				case "battletime":	battletime = XmlMarshaller.ReadInt(_2);break;
			}
		}
	}
}
}
