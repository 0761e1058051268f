/*
 * Holds a skill id and a skill level as integers and converts them to and from XML child elements
 * of those names. Read matches them in any order, ignores other children and leaves 0 for any that
 * are missing.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.task
{
    public class SkillInfo : XmlMarshaller
    {
        public int skillid;
        public int skilllevel;

        public SkillInfo()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "skillid", this.skillid);
            XmlMarshaller.Write(_writer, "skilllevel", this.skilllevel);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "skillid":
                    {
                        this.skillid = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "skilllevel":
                    {
                        this.skilllevel = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
