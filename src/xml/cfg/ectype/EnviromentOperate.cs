/*
 * Extends Action with an environment name, a math operator and an integer operand for XML. Write
 * emits the base fields, then name, op and value. It throws if name is not in
 * Enums.EctypeEnviroment or op is not in Enums.MathOperator, and each check follows the write of
 * its own field. Read does no such checks and matches children by name.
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
	public class EnviromentOperate : Action
	{
		public string name = "NULL";
		public string op = "NULL";
		public int value;
		public override void Write(TextWriter write0)
		{
			base.Write(write0);
			XmlMarshaller.Write(write0, "name", this.name);
			if (!Enums.EctypeEnviroment.Contains(this.name))
			{
				throw new Exception("EctypeEnviroment.name=" + this.name + " isn't valid enum value");
			}
			XmlMarshaller.Write(write0, "op", this.op);
			// This check is reached only when name has passed its check, so a bad name is reported
			// before a bad op.
			if (!Enums.MathOperator.Contains(this.op))
			{
				throw new Exception("MathOperator.op=" + this.op + " isn't valid enum value");
			}
			XmlMarshaller.Write(write0, "value", this.value);
		}
		public override void Read(XmlNode xmlNode0)
		{
			base.Read(xmlNode0);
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
						if (name == "op")
						{
							this.op = XmlMarshaller.ReadString(current);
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
}
