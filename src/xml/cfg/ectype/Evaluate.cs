/*
 * Describes one evaluation with an id, a name, a condition id and an effect id, and converts it to
 * and from XML. Write emits the four fields in order and throws when conditionid is not listed in
 * Enums.EvaluateCondition. Read picks the children by name without that check.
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
	public class Evaluate : XmlMarshaller
	{
		public int evaluateid;
		public string evaluatename = string.Empty;
		/// <summary>
		/// Unlike effectid, which is a free string starting empty, conditionid starts as "NULL" and
		/// is checked against Enums.EvaluateCondition on Write.
		/// </summary>
		public string conditionid = "NULL";
		public string effectid = string.Empty;
		public override void Write(TextWriter write0)
		{
			XmlMarshaller.Write(write0, "evaluateid", this.evaluateid);
			XmlMarshaller.Write(write0, "evaluatename", this.evaluatename);
			XmlMarshaller.Write(write0, "conditionid", this.conditionid);
			if (!Enums.EvaluateCondition.Contains(this.conditionid))
			{
				throw new Exception("EvaluateCondition.conditionid=" + this.conditionid + " isn't valid enum value");
			}
			XmlMarshaller.Write(write0, "effectid", this.effectid);
		}
		public override void Read(XmlNode xmlNode0)
		{
			foreach (XmlNode current in XmlMarshaller.GetChilds(xmlNode0))
			{
				string name;
				if ((name = current.Name) != null)
				{
					if (name == "evaluateid")
					{
						this.evaluateid = XmlMarshaller.ReadInt(current);
					}
					else
					{
						if (name == "evaluatename")
						{
							this.evaluatename = XmlMarshaller.ReadString(current);
						}
						else
						{
							if (name == "conditionid")
							{
								this.conditionid = XmlMarshaller.ReadString(current);
							}
							else
							{
								if (name == "effectid")
								{
									this.effectid = XmlMarshaller.ReadString(current);
								}
							}
						}
					}
				}
			}
		}
	}
}
