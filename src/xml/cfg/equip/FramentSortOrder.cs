/*
 * Carries the item sort rule only as constants: ITEM_SORT_ORDER names four keys and ITEM_SORT_RULE
 * gives one direction for each, paired by position, so profession is compared first, descending.
 * Write emits nothing and Read matches no tag, so XML never changes it.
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
	/// 装备排序规则
	/// </summary>
	public class FramentSortOrder : XmlMarshaller
	{
		/// <summary>
		/// 排序详细规则，后一条在前一条相同的情况下进行判断
		/// </summary>
		public const string ITEM_SORT_ORDER = "profession,quality,level,equiptype";
		/// <summary>
		/// 排序顺序
		/// </summary>
		public const string ITEM_SORT_RULE = "desc,desc,desc,desc";

		private static Dictionary<string, int> __esTable;
		public override void Write(TextWriter _)
		{
		} // Write

		public override void Read(XmlNode _)
		{
			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
				}
			} // foreach
		} // Read
	} // class FramentSortOrder
} // namespace xml.cfg.equip
