/*
 * Stores one weighted random entry (an id, an item id, a weight and a reference string) and moves
 * it to and from XML. Write emits the four fields in a fixed order. Read matches children by name,
 * so their order does not matter and missing ones keep their defaults.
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
	public class EctypeRandom : XmlMarshaller
	{
		public int id;
		public int itemid;
		public int weight;
		/// <summary>
		/// Starts as an empty string, so an entry read without a refstring child holds "" rather
		/// than null.
		/// </summary>
		public string refstring = string.Empty;
		public override void Write(TextWriter write0)
		{
			XmlMarshaller.Write(write0, "id", this.id);
			XmlMarshaller.Write(write0, "itemid", this.itemid);
			XmlMarshaller.Write(write0, "weight", this.weight);
			XmlMarshaller.Write(write0, "refstring", this.refstring);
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
						if (name == "itemid")
						{
							this.itemid = XmlMarshaller.ReadInt(current);
						}
						else
						{
							if (name == "weight")
							{
								this.weight = XmlMarshaller.ReadInt(current);
							}
							else
							{
								if (name == "refstring")
								{
									this.refstring = XmlMarshaller.ReadString(current);
								}
							}
						}
					}
				}
			}
		}
	}
}
