/*
 * Holds one monster's default AI settings and converts them to and from XML. Write sends each
 * field to the writer as a named element through the shared XmlMarshaller helpers, in a fixed
 * order. Read walks the child elements of a node and stores each value by element name. The
 * hostilitytype string is checked against the HostilityType enum set only on Write; Read accepts
 * any string.
 */
namespace xml.cfg.monster
{
    using System.Xml;
    using System.IO;
    
    public class DefaultAIParam : XmlMarshaller
    {
        
        /// <summary>
        /// int
        /// </summary>
        public int ai = default(int);
        
        /// <summary>
        /// bool
        /// </summary>
        public bool proactive = default(bool);
        
        /// <summary>
        /// int
        /// </summary>
        public int guardradius = default(int);
        
        /// <summary>
        /// int
        /// </summary>
        public int traceradius = default(int);
        
        /// <summary>
        /// HostilityType
        /// [Comment]仇恨类型(暂时没用)
        /// </summary>
        public string hostilitytype = "NULL";
        
        /// <summary>
        /// int
        /// [Comment]趴在家里时，恢复给力度(N/s)
        /// </summary>
        public int walkbackhealhprate = default(int);
        
        /// <summary>
        /// float
        /// [Comment]趴在家时，规律回血进度(每1%时间回复N%生命)
        /// </summary>
        public float walkbackhealhppercentrate = default(float);
        
        public DefaultAIParam()
        {
        }
        
        /// <summary>
        /// The order of these calls is the order of the elements in the output. A field dropped
        /// from this list is not written, so a later Read would leave it at its initializer value.
        /// </summary>
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "ai", this.ai);
            XmlMarshaller.Write(_1, "proactive", this.proactive);
            XmlMarshaller.Write(_1, "guardradius", this.guardradius);
            XmlMarshaller.Write(_1, "traceradius", this.traceradius);
            XmlMarshaller.Write(_1, "hostilitytype", this.hostilitytype);
            // The value is written before it is checked. When hostilitytype is not in
            // HostilityType, the exception is raised after the earlier elements and this element
            // have already gone to the writer. The initial value "NULL" passes only if the enum
            // set contains it.
            if ((global::xml.cfg.Enums.HostilityType.Contains(this.hostilitytype) == false))
            {
                throw new global::System.Exception((("HostilityType.hostilitytype=" + this.hostilitytype) + " isn\'t valid enum value"));
            }
            XmlMarshaller.Write(_1, "walkbackhealhprate", this.walkbackhealhprate);
            XmlMarshaller.Write(_1, "walkbackhealhppercentrate", this.walkbackhealhppercentrate);
        }
        
        public override void Read(XmlNode _1)
        {
            // Child elements may come in any order. A name with no matching case is skipped, an
            // absent element leaves its field at its initializer, and a repeated element
            // overwrites the value read before it.
            foreach (XmlNode subc in XmlMarshaller.GetChilds(_1))
            {
                switch (subc.Name)
                {
                    case "ai":
                        this.ai = XmlMarshaller.ReadInt(subc);
                        break;
                    case "proactive":
                        this.proactive = XmlMarshaller.ReadBool(subc);
                        break;
                    case "guardradius":
                        this.guardradius = XmlMarshaller.ReadInt(subc);
                        break;
                    case "traceradius":
                        this.traceradius = XmlMarshaller.ReadInt(subc);
                        break;
                    case "hostilitytype":
                        // There is no enum check on this path: an unknown hostility name is stored
                        // unchanged and fails only on the next Write.
                        this.hostilitytype = XmlMarshaller.ReadString(subc);
                        break;
                    case "walkbackhealhprate":
                        this.walkbackhealhprate = XmlMarshaller.ReadInt(subc);
                        break;
                    case "walkbackhealhppercentrate":
                        this.walkbackhealhppercentrate = XmlMarshaller.ReadFloat(subc);
                        break;
                }
            }
        }
    }
}
