/*
 * Extends Action with a single integer id. Write emits the base fields and then id, and Read lets
 * the base parse before taking id from a child named id.
 */
using System;
using System.Xml;
using System.IO;
using xml.cfg.map;
using xml.cfg.cmd.action;
using xml.cfg.cmd.condition;
using xml.cfg.cmd;
using xml.cfg.item;
namespace xml.cfg.ectype
{
	public class GFX : Action
	{
		public int id;
		public GFX()
		{
		}
		public override void Write(TextWriter write0)
		{
			base.Write(write0);
			XmlMarshaller.Write(write0, "id", this.id);
		}
		public override void Read(XmlNode xmlNode0)
		{
			base.Read(xmlNode0);
			foreach (XmlNode current in XmlMarshaller.GetChilds(xmlNode0))
			{
				string name;
				if ((name = current.Name) != null && name == "id")
				{
					this.id = XmlMarshaller.ReadInt(current);
				}
			}
		}
	}
}
