/*
 * Serializes the float timeline shared by every Action; the class is abstract with a protected
 * constructor, so instances exist only as derived types.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;

namespace xml.cfg.commoneffect{
public abstract class Action  : XmlMarshaller {

	public float timeline= 0;

	static  Dictionary<string,System.Int32> _fieldIndex;

	protected Action()
	{

	}
		
	public override void Write(TextWriter _s0) 
	{
		XmlMarshaller.Write(_s0, "timeline", this.timeline);
	}
	
	public override void Read(XmlNode _s0) 
	{
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			// Any child not named timeline is skipped here.
			switch(_s1.Name)
			{
				case "timeline":
					this.timeline = XmlMarshaller.ReadFloat(_s1);
					continue;

			}

		}
	}
}
}
