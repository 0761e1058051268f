/*
 * Describes one hero-dungeon entry group: id, group name, required opening level, default id,
 * random choices and pet ids. HeroSets keeps a list of these and reads each through ReadObject, so
 * this Read runs once per ectypemsg child.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 英雄副本信息配置
	/// </summary>
	public partial class HeroEctypeMsg :XmlMarshaller
	{
		/// <summary>
		/// id
		/// </summary>
		public int id;
	
		/// <summary>
		/// group
		/// </summary>
		public string groupname = string.Empty;
	
		/// <summary>
		/// openlv
		/// </summary>
		public MinLevel openlevel;
	
		/// <summary>
		/// defaultid
		/// </summary>
		public int defaultid;
	
		/// <summary>
		/// ectyperandom
		/// </summary>
		public readonly List<EctypeRandom> ectyperandom = new List<EctypeRandom>();
	
		/// <summary>
		/// petid
		/// </summary>
		public readonly List<int> petid = new List<int>();
	
		public HeroEctypeMsg()
		{
		}
		/// <summary>
		/// groupname starts as an empty string rather than null, so it has a value to write even
		/// when the source had no groupname element.
		/// </summary>
		public override void Write(TextWriter _writer)
		{
			Write(_writer, "id", this.id);
			Write(_writer, "groupname", this.groupname);
			Write(_writer, "openlevel", this.openlevel);
			Write(_writer, "defaultid", this.defaultid);
			Write(_writer, "ectyperandom", this.ectyperandom);
			Write(_writer, "petid", this.petid);
		}
		public override void Read(XmlNode _node)
		{
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "id":
						id = ReadInt(_cur);
						break;
					case "groupname":
						groupname = ReadString(_cur);
						break;
					case "openlevel":
						// openlevel is read as a MinLevel from the condition namespace and keeps
						// its default when the element is missing.
						openlevel = ReadObject<MinLevel>(_cur, "xml.cfg.cmd.condition.MinLevel");
						break;
					case "defaultid":
						defaultid = ReadInt(_cur);
						break;
					case "ectyperandom":
						// Each child becomes one EctypeRandom, appended in source order.
						GetChilds(_cur).ForEach((_x)=>
						{
							ectyperandom.Add(ReadObject<EctypeRandom>(_x, "xml.cfg.ectype.EctypeRandom"));
						});
						break;
					case "petid":
						GetChilds(_cur).ForEach((_x)=>
						{
							// Pet ids are plain ints, one per child; list position is the only
							// index kept.
							petid.Add(ReadInt(_x));
						});
						break;
				}
			}
		}
	}
}
