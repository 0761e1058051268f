/*
 * Holds an item id, a count and an integer professionbelongs, and converts the three to and from
 * XML elements of the same names through the XmlMarshaller helpers. TaskAccept reads a list of
 * these for its acceptrewarditem field.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.task
{
    public class ItemInfo : XmlMarshaller
    {
        public int itemid;
        public int itemcount;
        public int professionbelongs;

        public ItemInfo()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "itemid", this.itemid);
            XmlMarshaller.Write(_writer, "itemcount", this.itemcount);
            XmlMarshaller.Write(_writer, "professionbelongs", this.professionbelongs);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            // Each integer is parsed by ReadInt from the child with the matching name. Absent
            // children leave zero, and a repeated child replaces the earlier value.
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "itemid":
                    {
                        this.itemid = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "itemcount":
                    {
                        this.itemcount = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "professionbelongs":
                    {
                        this.professionbelongs = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
