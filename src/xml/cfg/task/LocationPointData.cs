/*
 * Holds a float x, y and z position and an integer world map id, and converts them to and from
 * XML. CallNpcInfo and FinishSpecialEventData embed it as a nested element and read it with
 * ReadObject.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.task
{
    public class LocationPointData : XmlMarshaller
    {
        public float x;
        public float y;
        public float z;
        public int worldmapid;

        public LocationPointData()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "x", this.x);
            XmlMarshaller.Write(_writer, "y", this.y);
            XmlMarshaller.Write(_writer, "z", this.z);
            XmlMarshaller.Write(_writer, "worldmapid", this.worldmapid);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            // Coordinates are parsed with ReadFloat and the map id with ReadInt. A missing
            // coordinate stays 0, so a point given only x and y gets z = 0.
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "x":
                    {
                        this.x = XmlMarshaller.ReadFloat(xnode);
                        break;
                    }
                    case "y":
                    {
                        this.y = XmlMarshaller.ReadFloat(xnode);
                        break;
                    }
                    case "z":
                    {
                        this.z = XmlMarshaller.ReadFloat(xnode);
                        break;
                    }
                    case "worldmapid":
                    {
                        this.worldmapid = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
