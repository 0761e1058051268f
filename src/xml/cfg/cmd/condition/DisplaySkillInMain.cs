/*
 * Records one skill id as a condition and round-trips it through a "skillid" XML element, with the
 * base data handled first.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 主界面模块显示法宝技能 
    public class DisplaySkillInMain : Condition
    {
        public int skillid;
        
        public DisplaySkillInMain()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "skillid", skillid);
        }

        public override void Read(XmlNode node)
        {
            // Runs the base pass first, then walks the same children again for "skillid"; other
            // child names are ignored in both passes.
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "skillid":
                        this.skillid = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
