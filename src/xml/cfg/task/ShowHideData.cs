/*
 * Ties a list of ShowHideGroup entries to a world map id and an alias string, and converts them to
 * and from XML. Write hands the list to XmlMarshaller.Write under showhide. Read builds one
 * ShowHideGroup through ReadObject for each child of the showhide element.
 */
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace xml.cfg.task
{
    public class ShowHideData : XmlMarshaller
    {
        public readonly List<ShowHideGroup> showhide = new List<ShowHideGroup>();
        public int worldmapid;
        public string alias = string.Empty;

        public ShowHideData()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "showhide", this.showhide);
            XmlMarshaller.Write(_writer, "worldmapid", this.worldmapid);
            XmlMarshaller.Write(_writer, "alias", this.alias);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            // The list only grows: groups from every showhide element, and from any earlier Read,
            // accumulate in document order. worldmapid and alias take the last matching element.
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "showhide":
                    {
                        XmlMarshaller.GetChilds(xnode).ForEach(delegate(XmlNode _childNode) {
                            showhide.Add(XmlMarshaller.ReadObject<ShowHideGroup>(_childNode, "xml.cfg.task.ShowHideGroup")); 
                        });
                        break;
                    }
                    case "worldmapid":
                    {
                        this.worldmapid = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "alias":
                    {
                        this.alias = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
