/*
 * Holds two strings and converts them to and from XML. Write emits an indexname element and then a
 * helpinfo element through the shared XmlMarshaller helpers, and Read walks the node's child
 * elements and assigns whichever of the two names it finds.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.talisman
{
    public class TalismanHelpInfo : XmlMarshaller
    {
        public string indexname = string.Empty;
        public string helpinfo = string.Empty;

        public TalismanHelpInfo()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "indexname", this.indexname);
            XmlMarshaller.Write(_writer, "helpinfo", this.helpinfo);
        }
        #endregion

        #region Read
        /// <summary>
        /// Children are matched by exact name in any order. Unknown names are skipped, a missing
        /// element leaves its field as an empty string, and a repeated element overwrites the
        /// earlier value.
        /// </summary>
        public override void Read(XmlNode _node)
        {
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "indexname":
                    {
                        this.indexname = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                    case "helpinfo":
                    {
                        this.helpinfo = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
