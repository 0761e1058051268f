/*
 * Groups several actions into one. Each child of actions is read through ReadDynamicObject given
 * only the package name, not a fixed class name as in Items, and is stored as an Action.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  多个动作
/// </summary>
public class MultiAction : Action
{
	public readonly List<Action> actions = new List<Action>();

	public MultiAction():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write<Action>(_1, "actions", actions);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "actions":
				XmlMarshaller.GetChilds(x).ForEach(delegate( XmlNode _3 )
				{
					// Appended in document order; nothing clears the list first.
					this.actions.Add(XmlMarshaller.ReadDynamicObject<Action>(_3, "xml.cfg.cmd.action"));
				});
				break;
			}
		}
	}

} // End of MultiAction
} // End of package xml.cfg.cmd.action
