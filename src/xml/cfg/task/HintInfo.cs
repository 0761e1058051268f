/*
 * Keeps three hint strings and converts them to and from XML. Write emits acceptedhint,
 * unacceptedhint and donehint in that order through the shared helpers, and Read assigns each
 * field from the child element of the same name.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.task
{
    public class HintInfo : XmlMarshaller
    {
        public string acceptedhint = string.Empty;
        public string unacceptedhint = string.Empty;
        public string donehint = string.Empty;

        public HintInfo()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "acceptedhint", this.acceptedhint);
            XmlMarshaller.Write(_writer, "unacceptedhint", this.unacceptedhint);
            XmlMarshaller.Write(_writer, "donehint", this.donehint);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            // Children may appear in any order. Missing ones leave the field as an empty string,
            // unknown ones are ignored, and repeats overwrite the earlier value.
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "acceptedhint":
                    {
                        this.acceptedhint = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                    case "unacceptedhint":
                    {
                        this.unacceptedhint = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                    case "donehint":
                    {
                        this.donehint = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
