/*
 * Describes a box by its minimum and maximum x, y and z plus a world map id, and converts the
 * seven values to and from XML. Write emits the three minimums, then the three maximums, then the
 * map id, and Read accepts them in any order.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.task
{
    public class LocationRangeData : XmlMarshaller
    {
        /// <summary>
        /// Nothing here checks that each min is not greater than its max. Read stores and Write
        /// emits whatever the XML or the caller supplies, so minx 10 with maxx 5 passes through
        /// unchanged.
        /// </summary>
        public float minx;
        public float miny;
        public float minz;
        public float maxx;
        public float maxy;
        public float maxz;
        public int worldmapid;

        public LocationRangeData()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "minx", this.minx);
            XmlMarshaller.Write(_writer, "miny", this.miny);
            XmlMarshaller.Write(_writer, "minz", this.minz);
            XmlMarshaller.Write(_writer, "maxx", this.maxx);
            XmlMarshaller.Write(_writer, "maxy", this.maxy);
            XmlMarshaller.Write(_writer, "maxz", this.maxz);
            XmlMarshaller.Write(_writer, "worldmapid", this.worldmapid);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            // A missing bound stays 0, so XML that sets only the max values yields mins of 0 on
            // every axis. Unknown children are ignored, and repeats overwrite the earlier value.
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "minx":
                    {
                        this.minx = XmlMarshaller.ReadFloat(xnode);
                        break;
                    }
                    case "miny":
                    {
                        this.miny = XmlMarshaller.ReadFloat(xnode);
                        break;
                    }
                    case "minz":
                    {
                        this.minz = XmlMarshaller.ReadFloat(xnode);
                        break;
                    }
                    case "maxx":
                    {
                        this.maxx = XmlMarshaller.ReadFloat(xnode);
                        break;
                    }
                    case "maxy":
                    {
                        this.maxy = XmlMarshaller.ReadFloat(xnode);
                        break;
                    }
                    case "maxz":
                    {
                        this.maxz = XmlMarshaller.ReadFloat(xnode);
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
