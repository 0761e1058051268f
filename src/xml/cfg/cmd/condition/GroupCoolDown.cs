/*
 * Combines a group number and a float time into one condition, writing "groupid" then "time" and
 * reading each back by element name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 使用组冷却
    public class GroupCoolDown : Condition
    {
        public int groupid; // 组编号
        /// <summary>
        /// Float, so fractional values survive ReadFloat; an absent element leaves 0.
        /// </summary>
        public float time; // 秒
        
        public GroupCoolDown()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "groupid", groupid);
            XmlMarshaller.Write(writer, "time", time);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            // Unknown children are skipped, and a missing element only leaves its field at the
            // default of 0.
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "groupid":
                        this.groupid = XmlMarshaller.ReadInt(child);
                        break;
                    case "time":
                        this.time = XmlMarshaller.ReadFloat(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
