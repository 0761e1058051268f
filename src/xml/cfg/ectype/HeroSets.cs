/*
 * Top-level hero-dungeon settings: a daily limit, reset times, a list of YuanBao costs and the
 * list of HeroEctypeMsg entries that Read parses one by one. The YuanBao alias fixes which YuanBao
 * type the changecost list holds.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
using YuanBao = xml.cfg.cmd.condition.YuanBao;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 英雄副本信息配置
	/// </summary>
	public partial class HeroSets :XmlMarshaller
	{
		/// <summary>
		/// 挑战奖励刷新时间
		/// </summary>
		public const int bonusrefreshtime = 5;
	
		/// <summary>
		/// 每日次数
		/// </summary>
		public DayLimit dailylimit;
	
		/// <summary>
		/// resettime
		/// </summary>
		public readonly List<int> resettime = new List<int>();
	
		/// <summary>
		/// 购买次数
		/// </summary>
		public readonly List<YuanBao> changecost = new List<YuanBao>();
	
		/// <summary>
		/// ectypemsg
		/// </summary>
		public readonly List<HeroEctypeMsg> ectypemsg = new List<HeroEctypeMsg>();
	
		public HeroSets()
		{
		}
		/// <summary>
		/// bonusrefreshtime is a const, so it is neither written nor read; only the four instance
		/// fields reach the output.
		/// </summary>
		public override void Write(TextWriter _writer)
		{
			Write(_writer, "dailylimit", this.dailylimit);
			Write(_writer, "resettime", this.resettime);
			Write(_writer, "changecost", this.changecost);
			Write(_writer, "ectypemsg", this.ectypemsg);
		}
		public override void Read(XmlNode _node)
		{
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "dailylimit":
						dailylimit = ReadObject<DayLimit>(_cur, "xml.cfg.cmd.condition.DayLimit");
						break;
					case "resettime":
						GetChilds(_cur).ForEach((_x)=>
						{
							resettime.Add(ReadInt(_x));
						});
						break;
					case "changecost":
						// Each changecost child is read as a YuanBao. Position is the only index
						// kept, so the third child lands at changecost[2].
						GetChilds(_cur).ForEach((_x)=>
						{
							changecost.Add(ReadObject<YuanBao>(_x, "xml.cfg.cmd.condition.YuanBao"));
						});
						break;
					case "ectypemsg":
						// Each child is handed to HeroEctypeMsg's Read through ReadObject.
						GetChilds(_cur).ForEach((_x)=>
						{
							ectypemsg.Add(ReadObject<HeroEctypeMsg>(_x, "xml.cfg.ectype.HeroEctypeMsg"));
						});
						break;
				}
			}
		}
	}
}
