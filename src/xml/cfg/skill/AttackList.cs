/*
 * Holds a numbered, named list of attacks that is read from and written to XML through
 * XmlMarshaller.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
namespace xml.cfg.skill {
[XmlTag("AttackList")]
   public sealed class AttackList : XmlMarshaller 
   {
		public int id;

		public string name = string.Empty;

		public string ShowName
		{
			get
			{
				// An empty name shows as a generated label built from the id, for example id 3
				// gives "特效组3".
				return name.IsNullOrEmpty() ? string.Format("特效组{0}", id) : name;
			}
		}

		public readonly List<Attack> attacks = new List<Attack>();

	   public override void Write(TextWriter _1)
       {
		Write(_1, "id", id);
		Write(_1, "name", name);
		Write<Attack>(_1, "attacks", attacks);

       }

	   /// <summary>
	   /// Child nodes are matched by tag name and unknown tags are skipped. Attacks are appended,
	   /// so reading into an instance that already has attacks adds to them.
	   /// </summary>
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

				case "attacks":
					{
					// Each child becomes an Attack read with a fixed full type name.
					GetChilds(_2).ForEach(_3 => attacks.Add(ReadObject<Attack>(_3, "xml.cfg.skill.Attack")));
					}
				break;

				}
			}
		}
    }
}
