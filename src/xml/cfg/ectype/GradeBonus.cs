/*
 * Links an integer grade to a MultiBonus and converts the pair to and from XML. Write emits grade
 * and then bonus, and Read assigns each by child name, reading bonus as a nested object. If the
 * bonus child is absent, bonus keeps the value it had before Read.
 */
using System.Xml;
using System.IO;
using xml.cfg.map;
using xml.cfg.cmd.action;
using xml.cfg.cmd.condition;
using xml.cfg.cmd;
using xml.cfg.item;
namespace xml.cfg.ectype
{
	public class GradeBonus : XmlMarshaller
	{
		public int grade;
		public MultiBonus bonus;
		public override void Write(TextWriter write0)
		{
			XmlMarshaller.Write(write0, "grade", this.grade);
			XmlMarshaller.Write(write0, "bonus", this.bonus);
		}
		public override void Read(XmlNode xmlNode0)
		{
			foreach (XmlNode current in XmlMarshaller.GetChilds(xmlNode0))
			{
				string name;
				if ((name = current.Name) != null)
				{
					if (name == "grade")
					{
						this.grade = XmlMarshaller.ReadInt(current);
					}
					else
					{
						if (name == "bonus")
						{
							this.bonus = XmlMarshaller.ReadObject<MultiBonus>(current, "xml.cfg.cmd.action.MultiBonus");
						}
					}
				}
			}
		}
	}
}
