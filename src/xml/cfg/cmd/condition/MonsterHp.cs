/*
 * Pairs a monster id with an integer hp as a condition, written as "monsterid" then "hp" and read
 * back by name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 怪物血量
    public class MonsterHp : Condition
    {
        public int monsterid;
        /// <summary>
        /// An int, so fractional hp values are not represented; an absent "hp" leaves 0.
        /// </summary>
        public int hp;
        
        public MonsterHp()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "monsterid", monsterid);
            XmlMarshaller.Write(writer, "hp", hp);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            // Children are matched by name, so "hp" may come before "monsterid" in the XML.
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "monsterid":
                        this.monsterid = XmlMarshaller.ReadInt(child);
                        break;
                    case "hp":
                        this.hp = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
