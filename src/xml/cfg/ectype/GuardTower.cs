/*
 * Holds a guard tower configuration and converts it to and from XML. It includes a MinLevel limit,
 * a TimeControler for opentime, an integer named last, a DayLimit, several timing integers, a
 * bgmpic string, born positions, zones and a spell message. Write emits the single-valued fields
 * first and the two lists last. Read matches each child by name, reads the nested objects with
 * fully qualified type name strings, and appends list items one per child.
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
	public class GuardTower : XmlMarshaller
	{
		public MinLevel lvlimit;
		public TimeControler opentime;
		public int last;
		public DayLimit dailylimit;
		public int preparetime;
		public string bgmpic = string.Empty;
		public int matchtimeout;
		public int entercountdown;
		/// <summary>
		/// Both lists are readonly and only ever appended to by Read. Reading twice into one object
		/// duplicates every position and zone, while an empty or missing list node leaves the lists
		/// empty.
		/// </summary>
		public readonly List<Vector2> bornpositions = new List<Vector2>();
		public readonly List<GuardTowerZone> zones = new List<GuardTowerZone>();
		public Spell spellmsg;
		public override void Write(TextWriter write0)
		{
			XmlMarshaller.Write(write0, "lvlimit", this.lvlimit);
			XmlMarshaller.Write(write0, "opentime", this.opentime);
			XmlMarshaller.Write(write0, "last", this.last);
			XmlMarshaller.Write(write0, "dailylimit", this.dailylimit);
			XmlMarshaller.Write(write0, "preparetime", this.preparetime);
			XmlMarshaller.Write(write0, "bgmpic", this.bgmpic);
			XmlMarshaller.Write(write0, "matchtimeout", this.matchtimeout);
			XmlMarshaller.Write(write0, "entercountdown", this.entercountdown);
			XmlMarshaller.Write(write0, "spellmsg", this.spellmsg);
			// The lists come after spellmsg in the output, not in declaration order. Read matches
			// by name, so this order has no effect on reading back.
			XmlMarshaller.Write<Vector2>(write0, "bornpositions", this.bornpositions);
			XmlMarshaller.Write<GuardTowerZone>(write0, "zones", this.zones);
		}
		public override void Read(XmlNode xmlNode0)
		{
			foreach (XmlNode current in XmlMarshaller.GetChilds(xmlNode0))
			{
				string name;
				if ((name = current.Name) != null)
				{
					if (name == "lvlimit")
					{
						// lvlimit and dailylimit are condition types from xml.cfg.cmd.condition,
						// while opentime and spellmsg come from xml.cfg.ectype. The string passed
						// to each ReadObject call names that field's namespace-qualified type.
						this.lvlimit = XmlMarshaller.ReadObject<MinLevel>(current, "xml.cfg.cmd.condition.MinLevel");
					}
					else
					{
						if (name == "opentime")
						{
							this.opentime = XmlMarshaller.ReadObject<TimeControler>(current, "xml.cfg.ectype.TimeControler");
						}
						else
						{
							if (name == "last")
							{
								this.last = XmlMarshaller.ReadInt(current);
							}
							else
							{
								if (name == "dailylimit")
								{
									this.dailylimit = XmlMarshaller.ReadObject<DayLimit>(current, "xml.cfg.cmd.condition.DayLimit");
								}
								else
								{
									if (name == "preparetime")
									{
										this.preparetime = XmlMarshaller.ReadInt(current);
									}
									else
									{
										if (name == "bgmpic")
										{
											this.bgmpic = XmlMarshaller.ReadString(current);
										}
										else
										{
											if (name == "matchtimeout")
											{
												this.matchtimeout = XmlMarshaller.ReadInt(current);
											}
											else
											{
												if (name == "entercountdown")
												{
													this.entercountdown = XmlMarshaller.ReadInt(current);
												}
												else
												{
													if (name == "spellmsg")
													{
														this.spellmsg = XmlMarshaller.ReadObject<Spell>(current, "xml.cfg.ectype.Spell");
													}
													else
													{
														if (name == "bornpositions")
														{
															XmlMarshaller.GetChilds(current).ForEach(delegate(XmlNode xmlNode1)
															{
																this.bornpositions.Add(XmlMarshaller.ReadObject<Vector2>(xmlNode1, "xml.cfg.map.Vector2"));
															});
														}
														else
														{
															if (name == "zones")
															{
																// Each child of the zones node is read as a
																// GuardTowerZone and added in document order, so a
																// zone's list index matches its position in the XML.
																XmlMarshaller.GetChilds(current).ForEach(delegate(XmlNode xmlNode1)
																{
																	this.zones.Add(XmlMarshaller.ReadObject<GuardTowerZone>(xmlNode1, "xml.cfg.ectype.GuardTowerZone"));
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
						}
					}
				}
			}
		}
	}
}
