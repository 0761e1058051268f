/*
 * Holds the jade enhancement settings: a list of per-attribute enhance entries, a list of integer
 * levels, several cost conditions, a base pack size and an open level. Write emits the two lists
 * through the generic list overload and everything else as single fields. Read fills each list by
 * reading every child of its container element in turn, keeping document order.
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
	/// [Common]玉石强化的数据
	/// </summary>
	public class JadeEnhance : XmlMarshaller
	{
		/// <summary>
		/// [XmlMarshaller:equip.JadeEnhanceData]玉石强化的具体数据
		/// </summary>
		public readonly List<JadeEnhanceData> enhancedata = new List<JadeEnhanceData>();
		/// <summary>
		/// [Common]单次的查询玉石的强化的消耗
		/// </summary>
		public cmd_cond.XuNiBi searchcost = null;
		/// <summary>
		/// [Common]制定等级开放的数值
		/// </summary>
		public readonly List<int> holeopenlevel = new List<int>();
		/// <summary>
		/// [Common]玉石品阶提升物品ID
		/// </summary>
		public cmd_cond.OneItem enhanceitemid = null;
		/// <summary>
		/// [Common]玉石3级以上物品提升消耗
		/// </summary>
		public cmd_cond.YuanBao level4cost = null;
		/// <summary>
		/// [Common]玉石的背包大小未扩展的基础大小
		/// </summary>
		public int packlarge = 0;
		/// <summary>
		/// [Common]玉石的背包开放等级
		/// </summary>
		public int openlevel = 0;

		private static Dictionary<string, int> __esTable;
		public override void Write(TextWriter _)
		{
			XmlMarshaller.Write<JadeEnhanceData>(_,"enhancedata", enhancedata);
			XmlMarshaller.Write(_,"searchcost", searchcost);
			XmlMarshaller.Write<int>(_,"holeopenlevel", holeopenlevel);
			XmlMarshaller.Write(_,"enhanceitemid", enhanceitemid);
			XmlMarshaller.Write(_,"level4cost", level4cost);
			XmlMarshaller.Write(_,"packlarge", packlarge);
			XmlMarshaller.Write(_,"openlevel", openlevel);
		} // Write

		/// <summary>
		/// Both lists are readonly and are never cleared here. A second Read on the same object, or
		/// a repeated enhancedata or holeopenlevel tag, therefore appends to the entries already
		/// held instead of replacing them.
		/// </summary>
		public override void Read(XmlNode _)
		{
			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
					case "enhancedata":
						// Each child of the enhancedata element is read as one JadeEnhanceData and
						// appended, so an empty element adds nothing.
						XmlMarshaller.GetChilds(node)
							.ForEach(_2 => {
								this.enhancedata.Add(XmlMarshaller.ReadObject<JadeEnhanceData>(_2,"xml.cfg.equip.JadeEnhanceData"));
						});
						break;
					case "searchcost":
						this.searchcost = XmlMarshaller.ReadObject<cmd_cond.XuNiBi>(node,"xml.cfg.cmd.condition.XuNiBi");
						break;
					case "holeopenlevel":
						// Each child becomes one int, in document order, so holeopenlevel entries
						// are positional rather than keyed.
						XmlMarshaller.GetChilds(node)
							.ForEach(_2 => {
								this.holeopenlevel.Add(XmlMarshaller.ReadInt(_2));
						});
						break;
					case "enhanceitemid":
						this.enhanceitemid = XmlMarshaller.ReadObject<cmd_cond.OneItem>(node,"xml.cfg.cmd.condition.OneItem");
						break;
					case "level4cost":
						this.level4cost = XmlMarshaller.ReadObject<cmd_cond.YuanBao>(node,"xml.cfg.cmd.condition.YuanBao");
						break;
					case "packlarge":
						this.packlarge = XmlMarshaller.ReadInt(node);
						break;
					case "openlevel":
						this.openlevel = XmlMarshaller.ReadInt(node);
						break;
				}
			} // foreach
		} // Read
	} // class JadeEnhance
} // namespace xml.cfg.equip
