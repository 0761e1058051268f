/*
 * Holds the text for one skill: its id, a name and a list of description strings, one per child of
 * the description element, all read from and written to XML.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.skill
{
    public class SkillDescribe: XmlMarshaller
    {
        public int skillid;
        public string name = string.Empty;
        public readonly List<string> description = new List<string>();

        public override void Write(TextWriter _1)
        {
            Write(_1, "skillid", skillid);
            Write(_1, "name", name);
            Write(_1, "description", description);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var x in GetChilds(_1))
            {
                switch (x.Name) {
                case "skillid":
                    skillid = ReadInt(x);
                    break;
                case "name":
                    name = ReadString(x);
                    break;
                case "description":
                    // Lines are appended in document order; readonly fixes only the reference, so
                    // repeated Read calls keep adding lines.
                    GetChilds(x).ForEach((x1) => {
                        description.Add(ReadString(x1));}
                        );
                    
                    break;
                }
            }
        }
    }
}
