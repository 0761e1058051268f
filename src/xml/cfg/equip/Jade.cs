/*
 * Holds one jade level record and copies it to and from XML. Write emits the six fields in
 * declaration order with no validation. Read scans the node's child elements and ignores unknown
 * tags. Any missing element keeps its default: zero, an empty string, or null for the requirelvl
 * and requireitem conditions.
 */
using System.Collections.Generic;
using System.IO;
using cfg = xml.cfg;
using cmd_cond = xml.cfg.cmd.condition;
using cmd_act = xml.cfg.cmd.action;
using cmd_spe = xml.cfg.cmd.special;
using System.Xml;
using p = Proto;

namespace xml.cfg.equip
{
	/// <summary>
	/// [IdNameExcel]玉石等级
	/// </summary>
	public class Jade : XmlMarshaller
	{
		/// <summary>
		/// [Common]玉石的等级
		/// </summary>
		public int jadelvl = 0;
		/// <summary>
		/// [IdExcel]玉石的图标
		/// </summary>
		public string icon = string.Empty;
		/// <summary>
		/// [Common]玉石的持有所需等级
		/// </summary>
		public cmd_cond.MinLevel requirelvl = null;
		/// <summary>
		/// [Common]升级需求物品
		/// </summary>
		public cmd_cond.Item requireitem = null;
		/// <summary>
		/// [Common]玉石的加成百分比
		/// </summary>
		public float percent = 0f;
		/// <summary>
		/// [Common]玉石的最大加成
		/// </summary>
		public int maxbonus = 0;

		private static Dictionary<string, int> __esTable;
		public override void Write(TextWriter _)
		{
			XmlMarshaller.Write(_,"jadelvl", jadelvl);
			XmlMarshaller.Write(_,"icon", icon);
			XmlMarshaller.Write(_,"requirelvl", requirelvl);
			XmlMarshaller.Write(_,"requireitem", requireitem);
			XmlMarshaller.Write(_,"percent", percent);
			XmlMarshaller.Write(_,"maxbonus", maxbonus);
		} // Write

		/// <summary>
		/// A repeated tag overwrites the earlier value. percent goes through ReadFloat and is
		/// stored exactly as parsed, with no range check against maxbonus or anything else.
		/// </summary>
		public override void Read(XmlNode _)
		{
			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
					case "jadelvl":
						this.jadelvl = XmlMarshaller.ReadInt(node);
						break;
					case "icon":
						this.icon = XmlMarshaller.ReadString(node);
						break;
					case "requirelvl":
						this.requirelvl = XmlMarshaller.ReadObject<cmd_cond.MinLevel>(node,"xml.cfg.cmd.condition.MinLevel");
						break;
					case "requireitem":
						this.requireitem = XmlMarshaller.ReadObject<cmd_cond.Item>(node,"xml.cfg.cmd.condition.Item");
						break;
					case "percent":
						this.percent = XmlMarshaller.ReadFloat(node);
						break;
					case "maxbonus":
						this.maxbonus = XmlMarshaller.ReadInt(node);
						break;
				}
			} // foreach
		} // Read
	} // class Jade
	

	
} // namespace xml.cfg.equip
