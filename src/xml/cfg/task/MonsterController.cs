/*
 * Pairs an integer controllerid with a boolean trigger flag and converts both to and from XML
 * child elements of those names. Write emits them in that order, and Read matches them in any
 * order, leaving 0 or false for any that are absent.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.task
{
    public class MonsterController : XmlMarshaller
    {
        public int controllerid;
        public bool trigger;

        public MonsterController()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "controllerid", this.controllerid);
            XmlMarshaller.Write(_writer, "trigger", this.trigger);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "controllerid":
                    {
                        this.controllerid = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "trigger":
                    {
                        this.trigger = XmlMarshaller.ReadBool(xnode);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
