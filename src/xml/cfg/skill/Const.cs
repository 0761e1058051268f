/*
 * Holds a compile-time limit of six equipped skills; Write emits nothing and Read skips every
 * child, so the constant never travels through XML.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.skill
{
    public class Const: XmlMarshaller
    {
        public const int MAX_EQUIP_SKILL_NUM = 6;

        public override void Write(TextWriter _1)
        {
        }

        public override void Read(XmlNode _1)
        {
            foreach (var x in GetChilds(_1))
            {
                switch (x.Name) {
                }
            }
        }
    }
}
