/*
 * Holds a numbered, named effect group and its list of actions, which is read from and written to
 * XML through XmlMarshaller. Unknown child tags are skipped when reading, and an empty name shows
 * as a generated label built from the id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
namespace xml.cfg.skill {
[XmlTag("Effect")]
   public sealed class Effect : XmlMarshaller 
   {
		public int id;

		public string name = string.Empty;

		public string ShowName
		{
			get
			{
				// For example, id 2 with no name shows as "特效组2".
				return name.IsNullOrEmpty() ? string.Format("特效组{0}", id) : name;
			}
		}

		public readonly List<Action> actions = new List<Action>();

	   public override void Write(TextWriter _1)
       {
		Write(_1, "id", id);
		Write(_1, "name", name);
		Write<Action>(_1, "actions", actions);

       }

	   public override void Read(XmlNode _1)
       {
			foreach (XmlNode _2 in GetChilds(_1))
			{
				switch (_2.Name)
				{ 
				case "id":
					{
					id = ReadInt(_2);
					}
				break;

				case "name":
					{
					name = ReadString(_2);
					}
				break;

				case "actions":
					{
					// Unlike AttackList, each child is read with ReadDynamicObject and given the
					// namespace rather than a fixed type name. Actions are appended to the
					// existing list.
					GetChilds(_2).ForEach(_3 => actions.Add(ReadDynamicObject<Action>(_3, "xml.cfg.skill")));
					}
				break;

				}
			}
		}
    }
}
