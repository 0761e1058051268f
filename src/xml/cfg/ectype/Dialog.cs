/*
 * Maps a dialog action's nine settings to and from XML on top of the base Action fields. Write
 * calls the base Write, then emits its own fields in a fixed order. Read calls the base Read, then
 * scans every child node and assigns the field whose name matches. Because matching is by name,
 * child order in the input does not matter, unknown children are skipped, and absent ones keep
 * their defaults.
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
	public class Dialog : Action
	{
		public int id;
		public bool isbubble;
		public int speakertype;
		public int time;
		public int audioid;
		/// <summary>
		/// Starts as an empty string rather than null, so a Dialog read from XML with no content
		/// child still holds an empty string.
		/// </summary>
		public string content = string.Empty;
		public int side;
		public bool isstop;
		public int dialogtype;
		public Dialog()
		{
		}
		public override void Write(TextWriter write0)
		{
			base.Write(write0);
			XmlMarshaller.Write(write0, "id", this.id);
			XmlMarshaller.Write(write0, "isbubble", this.isbubble);
			XmlMarshaller.Write(write0, "speakertype", this.speakertype);
			XmlMarshaller.Write(write0, "time", this.time);
			XmlMarshaller.Write(write0, "audioid", this.audioid);
			XmlMarshaller.Write(write0, "content", this.content);
			XmlMarshaller.Write(write0, "side", this.side);
			XmlMarshaller.Write(write0, "isstop", this.isstop);
			XmlMarshaller.Write(write0, "dialogtype", this.dialogtype);
		}
		public override void Read(XmlNode xmlNode0)
		{
			base.Read(xmlNode0);
			foreach (XmlNode current in XmlMarshaller.GetChilds(xmlNode0))
			{
				string name;
				// Each child is tested against the names in turn. If a name appears twice, the
				// later child wins, because each match simply overwrites the field.
				if ((name = current.Name) != null)
				{
					if (name == "id")
					{
						this.id = XmlMarshaller.ReadInt(current);
					}
					else
					{
						if (name == "isbubble")
						{
							this.isbubble = XmlMarshaller.ReadBool(current);
						}
						else
						{
							if (name == "speakertype")
							{
								this.speakertype = XmlMarshaller.ReadInt(current);
							}
							else
							{
								if (name == "time")
								{
									this.time = XmlMarshaller.ReadInt(current);
								}
								else
								{
									if (name == "audioid")
									{
										this.audioid = XmlMarshaller.ReadInt(current);
									}
									else
									{
										if (name == "content")
										{
											this.content = XmlMarshaller.ReadString(current);
										}
										else
										{
											if (name == "side")
											{
												this.side = XmlMarshaller.ReadInt(current);
											}
											else
											{
												if (name == "isstop")
												{
													this.isstop = XmlMarshaller.ReadBool(current);
												}
												else
												{
													if (name == "dialogtype")
													{
														this.dialogtype = XmlMarshaller.ReadInt(current);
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
