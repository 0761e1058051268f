/*
 * Describes an event record and converts it to and from XML: an eventtype and a playcgtype, each
 * drawn from an Enums set, alongside ids, a nested location, a count and a description. Write
 * emits the elements in a fixed order and validates each of the two enum strings right after
 * writing it, throwing on a value outside its set. Read accepts the elements in any order and
 * performs no validation.
 */
using System;
using System.Xml;
using System.IO;

namespace xml.cfg.task
{
    public class FinishSpecialEventData : XmlMarshaller
    {
        public string eventtype = "NULL";
        public int id;
        public int targetid;
        /// <summary>
        /// Null until Read finds a location element, which it builds through ReadObject as a
        /// LocationPointData.
        /// </summary>
        public LocationPointData location;
        public string playcgtype = "NULL";
        public int count;
        public string description = string.Empty;

        public FinishSpecialEventData()
        {
        }

        #region Write
        public override void Write(TextWriter _writer)
        {
            XmlMarshaller.Write(_writer, "eventtype", this.eventtype);
            // Because the check comes after the write, a bad eventtype throws with only that
            // element in the writer. A bad playcgtype throws after everything from eventtype
            // through playcgtype has been written.
            if(!Enums.EFinishSpecialEventType.Contains(this.eventtype))
            {
                throw new Exception("EFinishSpecialEventType.eventtype=" + this.eventtype + " isn't valid enum value");
            }
            
            XmlMarshaller.Write(_writer, "id", this.id);
            XmlMarshaller.Write(_writer, "targetid", this.targetid);
            XmlMarshaller.Write(_writer, "location", this.location);
            XmlMarshaller.Write(_writer, "playcgtype", this.playcgtype);
            if(!Enums.EPlayingCGType.Contains( this.playcgtype ) )
            {
                throw new Exception("EPlayingCGType.playcgtype=" + this.playcgtype + " isn't valid enum value");
            }
            
            XmlMarshaller.Write(_writer, "count", this.count);
            XmlMarshaller.Write(_writer, "description", this.description);
        }
        #endregion

        #region Read
        /// <summary>
        /// Strings keep their defaults, "NULL" or empty, when their element is missing. An
        /// eventtype never supplied in the XML therefore reaches Write's enum check as "NULL".
        /// </summary>
        public override void Read(XmlNode _node)
        {
            foreach(XmlNode xnode in XmlMarshaller.GetChilds(_node))
            {
                switch(xnode.Name)
                {
                    case "eventtype":
                    {
                        this.eventtype = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                    case "id":
                    {
                        this.id = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "targetid":
                    {
                        this.targetid = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "location":
                    {
                        this.location = XmlMarshaller.ReadObject<LocationPointData>(xnode, "xml.cfg.task.LocationPointData");
                        break;
                    }
                    case "playcgtype":
                    {
                        this.playcgtype = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                    case "count":
                    {
                        this.count = XmlMarshaller.ReadInt(xnode);
                        break;
                    }
                    case "description":
                    {
                        this.description = XmlMarshaller.ReadString(xnode);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
