/*
 * Describes an action that checks a monster's health percentage with a comparison operator. It
 * extends Action with its own fields, which are read and written after the base class handles the
 * shared ones.
 */
using System;
using System.Linq;
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 血量检查
	/// </summary>
	public partial class HPCheck :Action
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
		/// 慢动作
		/// </summary>
		public bool slowmotion;
	
		/// <summary>
		/// 自动战斗
		/// </summary>
		public bool autofight;
	
		/// <summary>
		/// 操作
		/// </summary>
		public string op = "NULL";
	
		/// <summary>
		/// 动作id
		/// </summary>
		public string motionid = string.Empty;
	
		public HPCheck()
		{
		}
		public override void Write(TextWriter _writer)
		{
			// Base fields go first, so this class's output follows the Action layout.
			base.Write(_writer);
			Write(_writer, "id", this.id);
			Write(_writer, "op", this.op);
			// The operator is checked against Enums.CompareOperator only after it has been
			// written. A value left at the "NULL" default passes only if that set contains it;
			// otherwise the exception stops the write part way.
			if(!Enums.CompareOperator.Contains(op)){
				throw new Exception("CompareOperator.op=" + op + " isn't valid enum value");
			}
			Write(_writer, "percent", this.percent);
			Write(_writer, "slowmotion", this.slowmotion);
			Write(_writer, "motionid", this.motionid);
			Write(_writer, "autofight", this.autofight);
		}
		public override void Read(XmlNode _node)
		{
			// The base reads the same node, and the switch below ignores names it does not list,
			// so both work over one child list.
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
					case "slowmotion":
						slowmotion = ReadBool(_cur);
						break;
					case "motionid":
						motionid = ReadString(_cur);
						break;
					case "autofight":
						autofight = ReadBool(_cur);
						break;
				}
			}
		}
	}
}
