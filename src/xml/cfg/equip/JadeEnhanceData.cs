/*
 * Describes one enhanceable jade attribute and serves as one entry of JadeEnhance's enhancedata
 * list. It holds an id and display name, a currency cost, a bonus range from minbonus to maxbonus,
 * and a critical rate and multiplier. Write and Read map each field to an element of the same
 * name. Read ignores unknown tags and leaves missing ones at their defaults.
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
	/// [XmlMarshaller]玉石属性详细数据
	/// </summary>
	public class JadeEnhanceData : XmlMarshaller
	{
		/// <summary>
		/// [Common]玉石强化等级属性的ID
		/// </summary>
		public int enhancetypeid = 0;
		/// <summary>
		/// [Common]显示该玉石属性强化的名称
		/// </summary>
		public string enhancetypename = string.Empty;
		/// <summary>
		/// [Common]玉石强化等级属性的增加所需金钱
		/// </summary>
		public cmd_cond.Currency currency = null;
		/// <summary>
		/// [Common]玉石强化等级属性的随机属性刷新的最小值
		/// </summary>
		public int minbonus = 0;
		/// <summary>
		/// [Common]玉石强化等级属性的随机属性刷新的最大值
		/// </summary>
		public int maxbonus = 0;
		/// <summary>
		/// [Common]玉石强化等级属性的暴击概率
		/// </summary>
		public float criticalrate = 0f;
		/// <summary>
		/// [Common]玉石强化等级属性的暴击的倍数
		/// </summary>
		public int criticalvalue = 0;

		private static Dictionary<string, int> __esTable;
		public override void Write(TextWriter _)
		{
			XmlMarshaller.Write(_,"enhancetypeid", enhancetypeid);
			XmlMarshaller.Write(_,"enhancetypename", enhancetypename);
			XmlMarshaller.Write(_,"currency", currency);
			XmlMarshaller.Write(_,"minbonus", minbonus);
			XmlMarshaller.Write(_,"maxbonus", maxbonus);
			XmlMarshaller.Write(_,"criticalrate", criticalrate);
			XmlMarshaller.Write(_,"criticalvalue", criticalvalue);
		} // Write

		/// <summary>
		/// Nothing here checks that minbonus is at most maxbonus, or that criticalrate lies in any
		/// range. Values are stored exactly as parsed, and a repeated tag keeps the last value.
		/// </summary>
		public override void Read(XmlNode _)
		{
			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
					case "enhancetypeid":
						this.enhancetypeid = XmlMarshaller.ReadInt(node);
						break;
					case "enhancetypename":
						this.enhancetypename = XmlMarshaller.ReadString(node);
						break;
					case "currency":
						// currency stays null when the input has no currency element.
						this.currency = XmlMarshaller.ReadObject<cmd_cond.Currency>(node,"xml.cfg.cmd.condition.Currency");
						break;
					case "minbonus":
						this.minbonus = XmlMarshaller.ReadInt(node);
						break;
					case "maxbonus":
						this.maxbonus = XmlMarshaller.ReadInt(node);
						break;
					case "criticalrate":
						this.criticalrate = XmlMarshaller.ReadFloat(node);
						break;
					case "criticalvalue":
						this.criticalvalue = XmlMarshaller.ReadInt(node);
						break;
				}
			} // foreach
		} // Read
	} // class JadeEnhanceData
} // namespace xml.cfg.equip
