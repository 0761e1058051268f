/*
 * Holds an event record of ints and strings that Write serializes in a fixed order and Read
 * rebuilds by element name. Two strings act as enum values. Write throws if Enums.EventNum lacks
 * eventtype or Enums.AddType lacks addtype, while Read accepts any text.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.active
{
	public class Activeevent : XmlMarshaller
	{
		public int id = 0;
		public string eventtype = "NULL";
		public string decs = @"";
		public string addtype = "NULL";
		public int times = 0;
		public int addnum = 0;
		public string uientry = @"";
		public int uitabindex = 0;

		private static Dictionary<string, int> __ref_hash_table = null;

		public Activeevent()
		{
		}

		public override void Write(TextWriter aout)
		{
			XmlMarshaller.Write(aout, "id", id);
			XmlMarshaller.Write(aout, "eventtype", eventtype);
			// The element is written before the check. A failing value therefore leaves id and
			// eventtype already in aout when the exception propagates, and no later field is
			// written.
			if (!(Enums.EventNum.Contains(eventtype))) 				throw new Exception("EventNum.eventtype=" + eventtype + " isn't valid enum value");
			XmlMarshaller.Write(aout, "decs", decs);
			XmlMarshaller.Write(aout, "addtype", addtype);
			if (!(Enums.AddType.Contains(addtype))) 				throw new Exception("AddType.addtype=" + addtype + " isn't valid enum value");
			XmlMarshaller.Write(aout, "times", times);
			XmlMarshaller.Write(aout, "addnum", addnum);
			XmlMarshaller.Write(aout, "uientry", uientry);
			XmlMarshaller.Write(aout, "uitabindex", uitabindex);
		}

		/// <summary>
		/// Only the eight listed names are handled. For example, a node holding only id and times
		/// sets those two fields and leaves eventtype at its initializer.
		/// </summary>
		public override void Read(XmlNode _n)
		{
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
					case "id":
					{
						id = XmlMarshaller.ReadInt(__cur);
						break;
					}
					case "eventtype":
					{
						eventtype = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "decs":
					{
						decs = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "addtype":
					{
						addtype = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "times":
					{
						times = XmlMarshaller.ReadInt(__cur);
						break;
					}
					case "addnum":
					{
						addnum = XmlMarshaller.ReadInt(__cur);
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
