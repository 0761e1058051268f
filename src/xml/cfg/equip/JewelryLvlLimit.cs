/*
 * Pairs an equipment level with a list of gem levels, both written and read by element name. Read
 * appends one int for each child of the jewelrylvl element.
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
	/// [Common]装备等级能够镶嵌的宝石等级
	/// </summary>
	public class JewelryLvlLimit : XmlMarshaller
	{
		/// <summary>
		/// [Common]镶嵌宝石数量限制不超过所需装备等级
		/// </summary>
		public int level = 0;
		public readonly List<int> jewelrylvl = new List<int>();

		private static Dictionary<string, int> __esTable;
		public override void Write(TextWriter _)
		{
			XmlMarshaller.Write(_,"level", level);
			XmlMarshaller.Write<int>(_,"jewelrylvl", jewelrylvl);
		} // Write

		public override void Read(XmlNode _)
		{
			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
					case "level":
						this.level = XmlMarshaller.ReadInt(node);
						break;
					// Entries keep document order and are appended to whatever the list already
					// holds, since it is readonly and not cleared.
					case "jewelrylvl":
						XmlMarshaller.GetChilds(node)
							.ForEach(_2 => {
								this.jewelrylvl.Add(XmlMarshaller.ReadInt(_2));
						});
						break;
				}
			} // foreach
		} // Read
	} // class JewelryLvlLimit
} // namespace xml.cfg.equip
