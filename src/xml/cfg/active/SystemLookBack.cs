/*
 * Holds an eventtype, name and icon strings, and two cost-and-award pairs of nested objects. One
 * pair has a XuNiBi cost and the other a YuanBao cost, and each award is a MultiBonus. Write emits
 * the fields in a fixed order and throws when Enums.EventNum lacks eventtype. Read fills fields by
 * element name and skips unknown children. Findback builds its findsystemlist from instances of
 * this class.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.active
{
	public class SystemLookBack : XmlMarshaller
	{
		public string eventtype = "NULL";
		public string name = @"";
		public string systemicon = @"";
		public xml.cfg.cmd.condition.XuNiBi xunibicost = null;
		public xml.cfg.cmd.action.MultiBonus xunibiaward = null;
		public xml.cfg.cmd.condition.YuanBao yuanbaocost = null;
		public xml.cfg.cmd.action.MultiBonus yuanbaoaward = null;

		private static Dictionary<string, int> __ref_hash_table = null;

		public SystemLookBack()
		{
		}

		public override void Write(TextWriter aout)
		{
			XmlMarshaller.Write(aout, "eventtype", eventtype);
			// The throw happens after eventtype is written but before any other field. Only that
			// element precedes the failure in aout.
			if (!(Enums.EventNum.Contains(eventtype))) 				throw new Exception("EventNum.eventtype=" + eventtype + " isn't valid enum value");
			XmlMarshaller.Write(aout, "name", name);
			XmlMarshaller.Write(aout, "systemicon", systemicon);
			XmlMarshaller.Write(aout, "xunibicost", xunibicost);
			XmlMarshaller.Write(aout, "xunibiaward", xunibiaward);
			XmlMarshaller.Write(aout, "yuanbaocost", yuanbaocost);
			XmlMarshaller.Write(aout, "yuanbaoaward", yuanbaoaward);
		}

		public override void Read(XmlNode _n)
		{
			foreach (XmlNode __cur in XmlMarshaller.GetChilds(_n))
			{
				switch ((__cur.Name))
				{
					case "eventtype":
					{
						eventtype = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "name":
					{
						name = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "systemicon":
					{
						systemicon = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "xunibicost":
					{
						// Each nested field is read with ReadObject and a full type-name string.
						// If its element is missing, the field stays null.
						xunibicost = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.XuNiBi>(__cur, "xml.cfg.cmd.condition.XuNiBi");
						break;
					}
					case "xunibiaward":
					{
						xunibiaward = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(__cur, "xml.cfg.cmd.action.MultiBonus");
						break;
					}
					case "yuanbaocost":
					{
						yuanbaocost = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.YuanBao>(__cur, "xml.cfg.cmd.condition.YuanBao");
						break;
					}
					case "yuanbaoaward":
					{
						yuanbaoaward = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(__cur, "xml.cfg.cmd.action.MultiBonus");
						break;
					}
				}
			}
		}
	}
}
