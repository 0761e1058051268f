/*
 * Condition comparing a monster's health percentage, storing monster id, operator and percent on
 * top of ExeCondition and serialising them after the base fields.
 */
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 怪物血量百分比
	/// </summary>
	public partial class HPPercent :ExeCondition
	{
		/// <summary>
		/// 怪物id
		/// </summary>
		public int id;
	
		/// <summary>
		/// 百分比
		/// </summary>
		public float percent;
	
		/// <summary>
		/// 操作
		/// </summary>
		public string op = string.Empty;
	
		public HPPercent()
		{
		}
		public override void Write(TextWriter _writer)
		{
			base.Write(_writer);
			Write(_writer, "id", this.id);
			// Unlike HPCheck, op is written here without an enum check, and its default is the
			// empty string.
			Write(_writer, "op", this.op);
			Write(_writer, "percent", this.percent);
		}
		public override void Read(XmlNode _node)
		{
			base.Read(_node);
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "id":
						id = ReadInt(_cur);
						break;
					case "op":
						op = ReadString(_cur);
						break;
					case "percent":
						percent = ReadFloat(_cur);
						break;
				}
			}
		}
	}
}
