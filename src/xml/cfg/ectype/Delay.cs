/*
 * Serializes an Action subtype that carries one integer, time. Write emits the base Action fields
 * first and then time. Read lets the base parse first and then picks out the child named time.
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
	public class Delay : Action
	{
		public int time;
		public Delay()
		{
		}
		public override void Write(TextWriter write0)
		{
			base.Write(write0);
			XmlMarshaller.Write(write0, "time", this.time);
		}
		public override void Read(XmlNode xmlNode0)
		{
			base.Read(xmlNode0);
			foreach (XmlNode current in XmlMarshaller.GetChilds(xmlNode0))
			{
				string name;
				if ((name = current.Name) != null && name == "time")
				{
					this.time = XmlMarshaller.ReadInt(current);
				}
			}
		}
	}
}
