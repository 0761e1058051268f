/*
 * Holds one gem level-up row: the target level, the experience needed, and the base value at that
 * level. Write emits the three fields in declaration order, and Read fills them by tag name,
 * leaving absent ones at zero.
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
	/// [Common]宝石等级属性给予数值
	/// </summary>
	public class JewelryLvlUp : XmlMarshaller
	{
		/// <summary>
		/// [Common]宝石希望达到的等级
		/// </summary>
		public int jewelrylvl = 0;
		/// <summary>
		/// [Common]宝石希望达到等级所需经验
		/// </summary>
		public int requireexp = 0;
		/// <summary>
		/// [Common]宝石基础属性加权根据不同等级的变化值
		/// </summary>
		public float basicvalue = 0f;

		private static Dictionary<string, int> __esTable;
		public override void Write(TextWriter _)
		{
			XmlMarshaller.Write(_,"jewelrylvl", jewelrylvl);
			XmlMarshaller.Write(_,"requireexp", requireexp);
			XmlMarshaller.Write(_,"basicvalue", basicvalue);
		} // Write

		/// <summary>
		/// Each row is read on its own; nothing here checks ordering or continuity of jewelrylvl
		/// values across rows.
		/// </summary>
		public override void Read(XmlNode _)
		{
			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
					case "jewelrylvl":
						this.jewelrylvl = XmlMarshaller.ReadInt(node);
						break;
					case "requireexp":
						this.requireexp = XmlMarshaller.ReadInt(node);
						break;
					case "basicvalue":
						this.basicvalue = XmlMarshaller.ReadFloat(node);
						break;
				}
			} // foreach
		} // Read
	} // class JewelryLvlUp
} // namespace xml.cfg.equip
