/*
 * Pairs an environment name with an integer value and converts the pair to and from XML. Write
 * throws for any name not in Enums.EctypeEnviroment, but only after name has already been written.
 * Read takes both children by name without that check.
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
	public class Enviroment : XmlMarshaller
	{
		/// <summary>
		/// Defaults to "NULL", which Write accepts only if the Enums.EctypeEnviroment list contains
		/// that string.
		/// </summary>
		public string name = "NULL";
		public int value;
		public override void Write(TextWriter write0)
		{
			XmlMarshaller.Write(write0, "name", this.name);
			if (!Enums.EctypeEnviroment.Contains(this.name))
			{
				throw new Exception("EctypeEnviroment.name=" + this.name + " isn't valid enum value");
			}
			XmlMarshaller.Write(write0, "value", this.value);
		}
		public override void Read(XmlNode xmlNode0)
		{
			foreach (XmlNode current in XmlMarshaller.GetChilds(xmlNode0))
			{
				string name;
				if ((name = current.Name) != null)
				{
					if (name == "name")
					{
						this.name = XmlMarshaller.ReadString(current);
					}
					else
					{
						if (name == "value")
						{
							this.value = XmlMarshaller.ReadInt(current);
						}
					}
				}
			}
		}
	}
}
