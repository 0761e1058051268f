/*
 * Action naming a finished layout by flayoutid, writing and reading the Action base fields before
 * its own id.
 */
using System;
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 完成地图
	/// </summary>
	public partial class LayoutFinished :Action
	{
		/// <summary>
		/// 格子id
		/// </summary>
		public int flayoutid;
	
		public LayoutFinished()
		{
		}
		public override void Write(TextWriter _writer)
		{
			base.Write(_writer);
			Write(_writer, "flayoutid", this.flayoutid);
		}
		public override void Read(XmlNode _node)
		{
			// Since the switch has no default branch, other names are left to the base, and
			// flayoutid stays 0 when absent.
			base.Read(_node);
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "flayoutid":
						flayoutid = ReadInt(_cur);
						break;
				}
			}
		}
	}
}
