/*
 * Holds one record of scalar fields plus two nested objects and converts it to and from XML
 * through the XmlMarshaller helpers. Write emits each field as a named element in a fixed order.
 * It rejects achievementtype and type values that the matching Enums sets do not contain. Read
 * walks the child elements of a node and fills whichever fields it finds by name. Write and Read
 * use the same element names, so a record that is written and read back keeps its values.
 */
using ICSharpCode.SharpZipLib.Checksums;
using System.Xml;
using System;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.achievement
{
	public class Achievement : XmlMarshaller
	{
		public int id = 0;
		public string achievementtype = "NULL";
		public string achievementtypename = @"";
		public string type = "NULL";
		public int value = 0;
		public bool isamount = false;
		public string name = @"";
		public string detail = @"";
		public xml.cfg.cmd.action.ChengJiu chengjiupoint = null;
		public xml.cfg.cmd.action.BindYuanBao bindyuanbao = null;
		public string icon = @"";

		private static Dictionary<string, int> __ref_hash_table = null;

		public Achievement()
		{
		}

		public override void Write(TextWriter aout)
		{
			XmlMarshaller.Write(aout, "id", id);
			XmlMarshaller.Write(aout, "achievementtype", achievementtype);
			// The check runs after the element has been written. An invalid value therefore throws
			// with the elements before it, including the bad one, already in aout.
			if (!(Enums.AchievementType.Contains(achievementtype))) 				throw new Exception("AchievementType.achievementtype=" + achievementtype + " isn't valid enum value");
			XmlMarshaller.Write(aout, "achievementtypename", achievementtypename);
			XmlMarshaller.Write(aout, "type", type);
			if (!(Enums.CounterType.Contains(type))) 				throw new Exception("CounterType.type=" + type + " isn't valid enum value");
			XmlMarshaller.Write(aout, "value", value);
			XmlMarshaller.Write(aout, "isamount", isamount);
			XmlMarshaller.Write(aout, "name", name);
			XmlMarshaller.Write(aout, "detail", detail);
			XmlMarshaller.Write(aout, "chengjiupoint", chengjiupoint);
			XmlMarshaller.Write(aout, "bindyuanbao", bindyuanbao);
			XmlMarshaller.Write(aout, "icon", icon);
		}

		/// <summary>
		/// Elements are matched by exact name. Unknown names are skipped, and a missing element
		/// leaves its field at the initializer or at the value from an earlier Read. Enum-valued
		/// strings are checked only in Write, not here.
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
					case "achievementtype":
					{
						achievementtype = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "achievementtypename":
					{
						achievementtypename = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "type":
					{
						type = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "value":
					{
						value = XmlMarshaller.ReadInt(__cur);
						break;
					}
					case "isamount":
					{
						isamount = XmlMarshaller.ReadBool(__cur);
						break;
					}
					case "name":
					{
						name = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "detail":
					{
						detail = XmlMarshaller.ReadString(__cur);
						break;
					}
					case "chengjiupoint":
					{
						chengjiupoint = XmlMarshaller.ReadObject<xml.cfg.cmd.action.ChengJiu>(__cur, "xml.cfg.cmd.action.ChengJiu");
						break;
					}
					case "bindyuanbao":
					{
						bindyuanbao = XmlMarshaller.ReadObject<xml.cfg.cmd.action.BindYuanBao>(__cur, "xml.cfg.cmd.action.BindYuanBao");
						break;
					}
					case "icon":
					{
						icon = XmlMarshaller.ReadString(__cur);
						break;
					}
				}
			}
		}
	}
}
