/*
 * Action carrying a list of kill targets, each a MissionKillMonster with its own monster id,
 * environment and count, plus slow-motion, motion id and auto-fight flags. Write and Read call the
 * Action base first, then handle these fields.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 杀死怪物
	/// </summary>
	public partial class KillMonster :Action
	{
		/// <summary>
		/// missions
		/// </summary>
		public readonly List<MissionKillMonster> missions = new List<MissionKillMonster>();
	
		/// <summary>
		/// 慢动作
		/// </summary>
		public bool slowmotion;
	
		/// <summary>
		/// 动作id
		/// </summary>
		public string motionid = string.Empty;
	
		/// <summary>
		/// 自动战斗
		/// </summary>
		public bool autofight;
	
		public KillMonster()
		{
		}
		public override void Write(TextWriter _writer)
		{
			base.Write(_writer);
			Write(_writer, "missions", this.missions);
			Write(_writer, "slowmotion", this.slowmotion);
			Write(_writer, "motionid", this.motionid);
			Write(_writer, "autofight", this.autofight);
		}
		public override void Read(XmlNode _node)
		{
			base.Read(_node);
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "missions":
						// Each mission child is parsed by MissionKillMonster's Read. Its Write
						// later validates the environment, so a bad value surfaces when this
						// action is written, not when it is read.
						GetChilds(_cur).ForEach((_x)=>
						{
							missions.Add(ReadObject<MissionKillMonster>(_x, "xml.cfg.ectype.MissionKillMonster"));
						});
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
