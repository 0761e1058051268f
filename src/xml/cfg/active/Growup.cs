/*
 * Holds an entry with an int id, two enum-valued strings, desc, icon, uientry and uitabindex.
 * Write serializes the fields and Read restores them through matching element names. Write checks
 * systemname against Enums.EventNum and growtype against Enums.GrowupType, and throws on the first
 * mismatch. Read does no validation.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.active
{
	public class Growup : XmlMarshaller
	{
		public int systemid = 0;
		public string systemname = "NULL";
		public string desc = @"";
		public string icon = @"";
		public string growtype = "NULL";
		public string uientry = @"";
		public int uitabindex = 0;

		private static Dictionary<string, int> __ref_hash_table = null;

		public Growup()
		{
		}

		public override void Write(TextWriter aout)
		{
			XmlMarshaller.Write(aout, "systemid", systemid);
			XmlMarshaller.Write(aout, "systemname", systemname);
			// systemname is checked against the EventNum set rather than a set of its own, so any
			// value accepted here must be an EventNum member.
			if (!(Enums.EventNum.Contains(systemname))) 				throw new Exception("EventNum.systemname=" + systemname + " isn't valid enum value");
			XmlMarshaller.Write(aout, "desc", desc);
			XmlMarshaller.Write(aout, "icon", icon);
			XmlMarshaller.Write(aout, "growtype", growtype);
			// This check is reached only if systemname passed. Each failure leaves the elements
			// written so far in aout.
			if (!(Enums.GrowupType.Contains(growtype))) 				throw new Exception("GrowupType.growtype=" + growtype + " isn't valid enum value");
			XmlMarshaller.Write(aout, "uientry", uientry);
			XmlMarshaller.Write(aout, "uitabindex", uitabindex);
		}

		public override void Read(XmlNode _n)
		{
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
					case "systemid":
					{
						systemid = XmlMarshaller.ReadInt(__cur);
						break;
					}
					case "systemname":
					{
						systemname = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "desc":
					{
						desc = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "icon":
					{
						icon = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "growtype":
					{
						growtype = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "uientry":
					{
						uientry = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "uitabindex":
					{
						uitabindex = XmlMarshaller.ReadInt(__cur);
						break;
					}
				}
			}
		}
	}
}
