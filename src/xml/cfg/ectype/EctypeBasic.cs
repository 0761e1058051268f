/*
 * Holds the basic settings of one ectype entry and converts them between field values and XML.
 * Write emits fourteen fields in a fixed order and checks the type string against
 * Enums.EctypeType, throwing if it is not listed. Read walks the child nodes and fills each field
 * by matching the child's name, with no such check. The nested values reviveinfo and startposition
 * go through XmlMarshaller.ReadObject along with a fully qualified type name string.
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
	public class EctypeBasic : XmlMarshaller
	{
		public int id;
		/// <summary>
		/// Defaults to the literal "NULL". Write accepts that only if Enums.EctypeType contains the
		/// string; otherwise an entry never given a type throws on Write.
		/// </summary>
		public string type = "NULL";
		public string scenename = string.Empty;
		public string ectypename = string.Empty;
		public int regionsetid;
		public int landscapeid;
		public ReviveInfo reviveinfo;
		public int totaltime;
		public bool canpk;
		public bool canfly;
		public Vector2 startposition;
		public float startrotation;
		public int endofftime;
		public int audioid;
		public override void Write(TextWriter write0)
		{
			XmlMarshaller.Write(write0, "id", this.id);
			XmlMarshaller.Write(write0, "type", this.type);
			// The check runs after type has been passed to the writer. When it throws, the writer
			// already holds the fields up to and including type, and the rest of the record is
			// missing.
			if (!Enums.EctypeType.Contains(this.type))
			{
				throw new Exception("EctypeType.type=" + this.type + " isn't valid enum value");
			}
			XmlMarshaller.Write(write0, "scenename", this.scenename);
			XmlMarshaller.Write(write0, "ectypename", this.ectypename);
			XmlMarshaller.Write(write0, "regionsetid", this.regionsetid);
			XmlMarshaller.Write(write0, "landscapeid", this.landscapeid);
			XmlMarshaller.Write(write0, "reviveinfo", this.reviveinfo);
			XmlMarshaller.Write(write0, "totaltime", this.totaltime);
			XmlMarshaller.Write(write0, "canpk", this.canpk);
			XmlMarshaller.Write(write0, "canfly", this.canfly);
			XmlMarshaller.Write(write0, "startposition", this.startposition);
			XmlMarshaller.Write(write0, "startrotation", this.startrotation);
			XmlMarshaller.Write(write0, "endofftime", this.endofftime);
			XmlMarshaller.Write(write0, "audioid", this.audioid);
		}
		public override void Read(XmlNode xmlNode0)
		{
			// Read never checks type against Enums.EctypeType. An unlisted value loads without
			// error and only surfaces when the object is written again.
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
						if (name == "type")
						{
							this.type = XmlMarshaller.ReadString(current);
						}
						else
						{
							if (name == "scenename")
							{
								this.scenename = XmlMarshaller.ReadString(current);
							}
							else
							{
								if (name == "ectypename")
								{
									this.ectypename = XmlMarshaller.ReadString(current);
								}
								else
								{
									if (name == "regionsetid")
									{
										this.regionsetid = XmlMarshaller.ReadInt(current);
									}
									else
									{
										if (name == "landscapeid")
										{
											this.landscapeid = XmlMarshaller.ReadInt(current);
										}
										else
										{
											if (name == "reviveinfo")
											{
												// If the XML has no reviveinfo or startposition
												// child, that field keeps whatever it held before
												// Read, which is its default on a fresh object.
												this.reviveinfo = XmlMarshaller.ReadObject<ReviveInfo>(current, "xml.cfg.ectype.ReviveInfo");
											}
											else
											{
												if (name == "totaltime")
												{
													this.totaltime = XmlMarshaller.ReadInt(current);
												}
												else
												{
													if (name == "canpk")
													{
														this.canpk = XmlMarshaller.ReadBool(current);
													}
													else
													{
														if (name == "canfly")
														{
															this.canfly = XmlMarshaller.ReadBool(current);
														}
														else
														{
															if (name == "startposition")
															{
																this.startposition = XmlMarshaller.ReadObject<Vector2>(current, "xml.cfg.map.Vector2");
															}
															else
															{
																if (name == "startrotation")
																{
																	this.startrotation = XmlMarshaller.ReadFloat(current);
																}
																else
																{
																	if (name == "endofftime")
																	{
																		this.endofftime = XmlMarshaller.ReadInt(current);
																	}
																	else
																	{
																		if (name == "audioid")
																		{
																			this.audioid = XmlMarshaller.ReadInt(current);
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
		}
	}
}
