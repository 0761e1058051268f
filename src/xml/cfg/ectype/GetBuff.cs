/*
 * Extends Action with a character id and a buff id for XML round trips. Write emits the base
 * fields first, then characterid and buffid. Read lets the base parse first, then fills both ids
 * from children matched by name, leaving them at zero if absent.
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
	public class GetBuff : Action
	{
		public int characterid;
		public int buffid;
		public GetBuff()
		{
		}
		public override void Write(TextWriter write0)
		{
			base.Write(write0);
			XmlMarshaller.Write(write0, "characterid", this.characterid);
			XmlMarshaller.Write(write0, "buffid", this.buffid);
		}
		public override void Read(XmlNode xmlNode0)
		{
			base.Read(xmlNode0);
			foreach (XmlNode current in XmlMarshaller.GetChilds(xmlNode0))
			{
				string name;
				if ((name = current.Name) != null)
				{
					if (name == "characterid")
					{
						this.characterid = XmlMarshaller.ReadInt(current);
					}
					else
					{
						if (name == "buffid")
						{
							this.buffid = XmlMarshaller.ReadInt(current);
						}
					}
				}
			}
		}
	}
}
