/*
 * Describes one guard tower monster set and converts it to and from XML. It holds an id, a region
 * id, an int-to-int monsters map and a MultiBonus clearaward. Write emits the id, the region id
 * and the award before the map. Read assigns fields by child name and builds the map from
 * key/value pairs.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using xml.cfg.map;
using xml.cfg.cmd.action;
using xml.cfg.cmd.condition;
using xml.cfg.cmd;
using xml.cfg.item;
namespace xml.cfg.ectype
{
	public class GuardTowerMonsterInfo : XmlMarshaller
	{
		public int id;
		public int regionid;
		public readonly Dictionary<int, int> monsters = new Dictionary<int, int>();
		public MultiBonus clearaward;
		public override void Write(TextWriter write0)
		{
			XmlMarshaller.Write(write0, "id", this.id);
			XmlMarshaller.Write(write0, "regionid", this.regionid);
			XmlMarshaller.Write(write0, "clearaward", this.clearaward);
			XmlMarshaller.Write<int, int>(write0, "monsters", this.monsters);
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
						if (name == "regionid")
						{
							this.regionid = XmlMarshaller.ReadInt(current);
						}
						else
						{
							if (name == "clearaward")
							{
								this.clearaward = XmlMarshaller.ReadObject<MultiBonus>(current, "xml.cfg.cmd.action.MultiBonus");
							}
							else
							{
								if (name == "monsters")
								{
									XmlMarshaller.GetChilds(current).ForEach(delegate(XmlNode xmlNode1)
									{
										// Both parts of each pair are read as ints, so a pair with
										// key 7 and value 2 becomes monsters[7] = 2. A repeated
										// key makes Dictionary.Add throw ArgumentException, and
										// the map is never cleared before adding.
										this.monsters.Add(XmlMarshaller.ReadInt(XmlMarshaller.GetOnlyChild(xmlNode1, "key")), XmlMarshaller.ReadInt(XmlMarshaller.GetOnlyChild(xmlNode1, "value")));
									});
								}
							}
						}
					}
				}
			}
		}
	}
}
