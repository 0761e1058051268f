/*
 * Describes one passive skill with an id, a name, an icon string, an introduction text and a
 * passivebuffid, each stored as one XML element. Read matches elements by name in any order.
 * Missing elements leave ints at zero and strings empty, and a repeated one overwrites the earlier
 * value.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
    public class PassiveSkill: XmlMarshaller
    {
        public int id;
        public string name = string.Empty;
        public string icon = string.Empty;
        public string introduction = string.Empty;
        public int passivebuffid;

        public override void Write(TextWriter _1)
        {
            Write(_1, "id", id);
            Write(_1, "name", name);
            Write(_1, "icon", icon);
            Write(_1, "introduction", introduction);
            Write(_1, "passivebuffid", passivebuffid);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var x in GetChilds(_1))
            {
                // Unrecognized names are skipped without error.
                switch (x.Name) {
                case "id":
                    id = ReadInt(x);
                    break;
                case "name":
                    name = ReadString(x);
                    break;
                case "icon":
                    icon = ReadString(x);
                    break;
                case "introduction":
                    introduction = ReadString(x);
                    break;
                case "passivebuffid":
                    passivebuffid = ReadInt(x);
                    break;
                }
            }
        }
    }
}
