/*
 * Describes one floor and converts it to and from XML. It holds ids, a score, a required level,
 * first and normal bonuses, an int-to-int monsters map and a battle value. Write emits the scalars
 * and bonuses, then the map, then battlevalue. Read assigns fields by child name, reads both
 * bonuses as nested MultiBonus objects, and builds the map from key/value child pairs.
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
	public class FloorInfo : XmlMarshaller
	{
		public int id;
		public int regionid;
		public int score;
		/// <summary>
		/// The map goes from one int to another; nothing here tells what key and value mean.
		/// </summary>
		public readonly Dictionary<int, int> monsters = new Dictionary<int, int>();
		public int requirelevel;
		public MultiBonus firstbonus;
		public MultiBonus normalbonus;
		public int battlevalue;
		public override void Write(TextWriter write0)
		{
			XmlMarshaller.Write(write0, "id", this.id);
			XmlMarshaller.Write(write0, "regionid", this.regionid);
			XmlMarshaller.Write(write0, "score", this.score);
			XmlMarshaller.Write(write0, "requirelevel", this.requirelevel);
			XmlMarshaller.Write(write0, "firstbonus", this.firstbonus);
			XmlMarshaller.Write(write0, "normalbonus", this.normalbonus);
			// The map is written between normalbonus and battlevalue rather than in declaration
			// order. Read does not depend on position, so the record reads back the same either
			// way.
			XmlMarshaller.Write<int, int>(write0, "monsters", this.monsters);
			XmlMarshaller.Write(write0, "battlevalue", this.battlevalue);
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
							if (name == "score")
							{
								this.score = XmlMarshaller.ReadInt(current);
							}
							else
							{
								if (name == "requirelevel")
								{
									this.requirelevel = XmlMarshaller.ReadInt(current);
								}
								else
								{
									if (name == "firstbonus")
									{
										this.firstbonus = XmlMarshaller.ReadObject<MultiBonus>(current, "xml.cfg.cmd.action.MultiBonus");
									}
									else
									{
										if (name == "normalbonus")
										{
											this.normalbonus = XmlMarshaller.ReadObject<MultiBonus>(current, "xml.cfg.cmd.action.MultiBonus");
										}
										else
										{
											if (name == "monsters")
											{
												XmlMarshaller.GetChilds(current).ForEach(delegate(XmlNode xmlNode1)
												{
													// Each pair node is split into its key and value
													// children through GetOnlyChild, and both are read
													// as ints; a pair with key 3 and value 5 becomes
													// monsters[3] = 5. A repeated key makes
													// Dictionary.Add throw ArgumentException, and a
													// second Read adds to the existing entries.
													this.monsters.Add(XmlMarshaller.ReadInt(XmlMarshaller.GetOnlyChild(xmlNode1, "key")), XmlMarshaller.ReadInt(XmlMarshaller.GetOnlyChild(xmlNode1, "value")));
												});
											}
											else
											{
												if (name == "battlevalue")
												{
													this.battlevalue = XmlMarshaller.ReadInt(current);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
