/*
 * Extends Action with an open flag and an id for XML round trips. Write emits the base fields
 * first, then isopen and id. Read lets the base parse first and then takes isopen and id from
 * children matched by name.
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
	public class Enter : Action
	{
		public bool isopen;
		public int id;
		public Enter()
		{
		}
		public override void Write(TextWriter write0)
		{
			base.Write(write0);
			XmlMarshaller.Write(write0, "isopen", this.isopen);
			XmlMarshaller.Write(write0, "id", this.id);
		}
		public override void Read(XmlNode xmlNode0)
		{
			base.Read(xmlNode0);
			foreach (XmlNode current in XmlMarshaller.GetChilds(xmlNode0))
			{
				string name;
				if ((name = current.Name) != null)
				{
					if (name == "isopen")
					{
						this.isopen = XmlMarshaller.ReadBool(current);
					}
					else
					{
						if (name == "id")
						{
							this.id = XmlMarshaller.ReadInt(current);
						}
					}
				}
			}
		}
	}
}
