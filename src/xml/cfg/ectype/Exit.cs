/*
 * Extends Action with an id and an open flag. Write emits the base fields first and then id and
 * isopen. Read lets the base parse first, then assigns the two fields from children matched by
 * name.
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
	public class Exit : Action
	{
		public int id;
		public bool isopen;
		public Exit()
		{
		}
		public override void Write(TextWriter write0)
		{
			base.Write(write0);
			XmlMarshaller.Write(write0, "id", this.id);
			XmlMarshaller.Write(write0, "isopen", this.isopen);
		}
		public override void Read(XmlNode xmlNode0)
		{
			base.Read(xmlNode0);
			foreach (XmlNode current in XmlMarshaller.GetChilds(xmlNode0))
			{
				string name;
				if ((name = current.Name) != null)
				{
					if (name == "id")
					{
						this.id = XmlMarshaller.ReadInt(current);
					}
					else
					{
						if (name == "isopen")
						{
							this.isopen = XmlMarshaller.ReadBool(current);
						}
					}
				}
			}
		}
	}
}
