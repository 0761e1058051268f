/*
 * Holds an id and an ordered list of Action objects, writing the list as one element and
 * rebuilding each item on Read as a type derived from the abstract Action.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;

namespace xml.cfg.commoneffect{
public class CommonEffect  : XmlMarshaller {

	public int id= 0;

	public readonly List<Action> actions = new List<Action>();

	static  Dictionary<string,System.Int32> _fieldIndex;
		
	public override void Write(TextWriter _s0) 
	{
		XmlMarshaller.Write(_s0, "id", this.id);
		XmlMarshaller.Write<Action>(_s0, "actions", this.actions);
	}
	
	public override void Read(XmlNode _s0) 
	{
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			switch(_s1.Name)
			{
				case "id":
					this.id = XmlMarshaller.ReadInt(_s1);
					continue;

				case "actions":
					// ReadDynamicObject is given the xml.cfg.commoneffect namespace, and items are
					// appended in document order, so reading into a filled instance keeps the
					// earlier actions.
					XmlMarshaller.GetChilds(_s1).ForEach((_s2) => { this.actions.Add(XmlMarshaller.ReadDynamicObject<Action>(_s2, "xml.cfg.commoneffect"));});
					continue;

			}

		}
	}
}
}
