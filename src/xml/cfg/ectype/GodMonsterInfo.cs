/*
 * Records one monster placement as an id, a Vector2 position and a float orientangle, and converts
 * it to and from XML. Write emits the three fields in order. Read assigns them by child name,
 * reading position as a nested Vector2 object. FamilyStation reads a list of these for its
 * monsters.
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
	public class GodMonsterInfo : XmlMarshaller
	{
		public int id;
		public Vector2 position;
		public float orientangle;
		public override void Write(TextWriter write0)
		{
			XmlMarshaller.Write(write0, "id", this.id);
			XmlMarshaller.Write(write0, "position", this.position);
			XmlMarshaller.Write(write0, "orientangle", this.orientangle);
		}
		public override void Read(XmlNode xmlNode0)
		{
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
						if (name == "position")
						{
							this.position = XmlMarshaller.ReadObject<Vector2>(current, "xml.cfg.map.Vector2");
						}
						else
						{
							if (name == "orientangle")
							{
								this.orientangle = XmlMarshaller.ReadFloat(current);
							}
						}
					}
				}
			}
		}
	}
}
