/*
 * Holds one gem experience-gain entry: a base gain, an up rate, a down rate and a list of float
 * rates. Write and Read map each field to an element of the same name. ratelist is built from the
 * children of its element in document order.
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
	/// [Common]宝石经验获取几率
	/// </summary>
	public class JewelryGet : XmlMarshaller
	{
		/// <summary>
		/// [Common]获取的宝石经验基础的收益值
		/// </summary>
		public int getlevel = 0;
		/// <summary>
		/// [Common]等级所属经验组的大几率
		/// </summary>
		public float uprate = 0f;
		/// <summary>
		/// [Common]等级所属经验组的小几率
		/// </summary>
		public float downrate = 0f;
		public readonly List<float> ratelist = new List<float>();

		private static Dictionary<string, int> __esTable;
		public override void Write(TextWriter _)
		{
			XmlMarshaller.Write(_,"getlevel", getlevel);
			XmlMarshaller.Write(_,"uprate", uprate);
			XmlMarshaller.Write(_,"downrate", downrate);
			XmlMarshaller.Write<float>(_,"ratelist", ratelist);
		} // Write

		public override void Read(XmlNode _)
		{
			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
					case "getlevel":
						this.getlevel = XmlMarshaller.ReadInt(node);
						break;
					case "uprate":
						this.uprate = XmlMarshaller.ReadFloat(node);
						break;
					case "downrate":
						this.downrate = XmlMarshaller.ReadFloat(node);
						break;
					// Each child adds one float. The list is never cleared, so a repeated ratelist
					// tag or a second Read appends instead of replacing.
					case "ratelist":
						XmlMarshaller.GetChilds(node)
							.ForEach(_2 => {
								this.ratelist.Add(XmlMarshaller.ReadFloat(_2));
						});
						break;
				}
			} // foreach
		} // Read
	} // class JewelryGet
} // namespace xml.cfg.equip
