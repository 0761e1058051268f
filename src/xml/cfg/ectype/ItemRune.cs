/*
 * Rune variant naming an item and a quantity. The Rune base writes and reads its fields first,
 * then this class adds itemid and num.
 */
using System.Xml;
using System.IO;
using System.Text;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 消耗道具
	/// </summary>
	public partial class ItemRune :Rune
	{
		/// <summary>
		/// 道具ID
		/// </summary>
		public int itemid;
	
		/// <summary>
		/// 数量
		/// </summary>
		public int num;
	
		public ItemRune()
		{
		}
		public override void Write(TextWriter _writer)
		{
			base.Write(_writer);
			Write(_writer, "itemid", this.itemid);
			Write(_writer, "num", this.num);
		}
		public override void Read(XmlNode _node)
		{
			// Base and subclass read the same node's children, and this switch ignores names the
			// base handles; an absent itemid or num stays 0.
			base.Read(_node);
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "itemid":
						itemid = ReadInt(_cur);
						break;
					case "num":
						num = ReadInt(_cur);
						break;
				}
			}
		}
	}
}
