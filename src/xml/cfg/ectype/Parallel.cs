/*
 * An Action holding an ordered list of child Actions, written under one actions element after the
 * inherited fields.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class Parallel:Action
{
	public readonly List<Action> actions=new List<Action>();	
	public Parallel()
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
					// Each child element is appended in document order, and the list is never
					// cleared, so a repeated actions element or a second Read adds to the existing
					// entries.
					XmlMarshaller.GetChilds(_2).ForEach(_3=>
					{
						actions.Add(XmlMarshaller.ReadDynamicObject<Action>(_3,"xml.cfg.ectype"));
					});
					break;
				}
			}
		}
	}
}
}
