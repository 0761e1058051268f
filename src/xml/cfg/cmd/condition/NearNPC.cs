/*
 * Stores one NPC id as a condition, written as an "npcid" element after the base output and read
 * back by element name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 靠近NPC
    public class NearNPC : Condition
    {
        /// <summary>
        /// Left at 0 when "npcid" is absent; repeated elements keep the last value.
        /// </summary>
        public int npcid;
        
        public NearNPC()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "npcid", npcid);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "npcid":
                        this.npcid = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
