/*
 * Groups an npc id, a nested LocationPointData and two integer lifetimes, and moves them to and
 * from XML. Write emits four elements in a fixed order and hands the location object to
 * XmlMarshaller.Write. Read dispatches on each child's name and builds the location through
 * ReadObject.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.task
{
    public class CallNpcInfo : XmlMarshaller
    {
        public int npcid;
        /// <summary>
        /// Stays null until Read meets a callnpclocation element, because the constructor does not
        /// create one.
        /// </summary>
        public LocationPointData callnpclocation;
        public int callnpclifetime;
        public int lifetime;

        public CallNpcInfo()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "npcid", this.npcid);
            XmlMarshaller.Write(_writer, "callnpclocation", this.callnpclocation);
            XmlMarshaller.Write(_writer, "callnpclifetime", this.callnpclifetime);
            XmlMarshaller.Write(_writer, "lifetime", this.lifetime);
        }
        #endregion

        #region Read
        public override void Read(XmlNode _node)
        {
            // Elements not named in the switch are ignored. Absent elements leave their fields at
            // zero, or null for the location, and a repeated element replaces the earlier value.
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "npcid":
                    {
                        this.npcid = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "callnpclocation":
                    {
                        this.callnpclocation = XmlMarshaller.ReadObject<LocationPointData>(xnode, "xml.cfg.task.LocationPointData");
                        break;
                    }
                    case "callnpclifetime":
                    {
                        this.callnpclifetime = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "lifetime":
                    {
                        this.lifetime = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
