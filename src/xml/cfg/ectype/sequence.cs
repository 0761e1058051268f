/*
 * An Action holding an ordered list of child Actions, with the same fields and read and write
 * steps as Parallel but as a separate type.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class Sequence:Action
{
	public readonly List<Action> actions=new List<Action>();	
	public Sequence()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1,"actions",actions);
	}
	
	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "actions":
				{
					XmlMarshaller.GetChilds(_2).ForEach(_3=>
					{
						// The list is typed Action, so it can hold nested Sequence or Parallel
						// objects; items are appended in document order.
						actions.Add(XmlMarshaller.ReadDynamicObject<Action>(_3,"xml.cfg.ectype"));
					});
					break;
				}
			}
		}
	}
}
}
