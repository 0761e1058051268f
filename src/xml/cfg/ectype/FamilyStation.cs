/*
 * Holds a family station's settings and converts them to and from XML. These are min and max spell
 * numbers, a refresh interval, a bonus cap, a bornpositions Vector2, a spell message and a list of
 * GodMonsterInfo. Write emits the scalar and nested fields first and the monster list last. Read
 * matches children by name, so the order in the input is free.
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
	public class FamilyStation : XmlMarshaller
	{
		/// <summary>
		/// Neither Write nor Read compares minspellnum with maxspellnum, so a minimum above the
		/// maximum loads and writes unchanged.
		/// </summary>
		public int minspellnum;
		public int maxspellnum;
		public int refreshinterval;
		public int maxbonustimes;
		/// <summary>
		/// Created once and never cleared. Read appends one GodMonsterInfo per child of the
		/// monsters node, so reading twice into the same object doubles the list.
		/// </summary>
		public readonly List<GodMonsterInfo> monsters = new List<GodMonsterInfo>();
		public Vector2 bornpositions;
		public Spell spellmsg;
		public override void Write(TextWriter write0)
		{
			XmlMarshaller.Write(write0, "minspellnum", this.minspellnum);
			XmlMarshaller.Write(write0, "maxspellnum", this.maxspellnum);
			XmlMarshaller.Write(write0, "refreshinterval", this.refreshinterval);
			XmlMarshaller.Write(write0, "maxbonustimes", this.maxbonustimes);
			XmlMarshaller.Write(write0, "bornpositions", this.bornpositions);
			XmlMarshaller.Write(write0, "spellmsg", this.spellmsg);
			XmlMarshaller.Write<GodMonsterInfo>(write0, "monsters", this.monsters);
		}
		public override void Read(XmlNode xmlNode0)
		{
			foreach (XmlNode current in XmlMarshaller.GetChilds(xmlNode0))
			{
				string name;
				if ((name = current.Name) != null)
				{
					if (name == "minspellnum")
					{
						this.minspellnum = XmlMarshaller.ReadInt(current);
					}
					else
					{
						if (name == "maxspellnum")
						{
							this.maxspellnum = XmlMarshaller.ReadInt(current);
						}
						else
						{
							if (name == "refreshinterval")
							{
								this.refreshinterval = XmlMarshaller.ReadInt(current);
							}
							else
							{
								if (name == "maxbonustimes")
								{
									this.maxbonustimes = XmlMarshaller.ReadInt(current);
								}
								else
								{
									if (name == "bornpositions")
									{
										this.bornpositions = XmlMarshaller.ReadObject<Vector2>(current, "xml.cfg.map.Vector2");
									}
									else
									{
										if (name == "spellmsg")
										{
											this.spellmsg = XmlMarshaller.ReadObject<Spell>(current, "xml.cfg.ectype.Spell");
										}
										else
										{
											if (name == "monsters")
											{
												XmlMarshaller.GetChilds(current).ForEach(delegate(XmlNode xmlNode1)
												{
													this.monsters.Add(XmlMarshaller.ReadObject<GodMonsterInfo>(xmlNode1, "xml.cfg.ectype.GodMonsterInfo"));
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
