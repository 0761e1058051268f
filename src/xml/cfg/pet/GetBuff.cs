/*
 * Awakening step that grants a buff, extending AwakeInfo with one buffid integer.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.pet
{
    public class GetBuff : AwakeInfo
    {
        public int buffid;

        public GetBuff()
        {
        }

        public override void Write(TextWriter w)
        {
            base.Write(w);
            Write(w, "buffid", this.buffid);
        }

        public override void Read(XmlNode n)
        {
            // The base pass reads the shared fields, and this second pass over the same children
            // picks out only buffid; each pass ignores the other's names.
            base.Read(n);
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "buffid":
                        this.buffid = XmlMarshaller.ReadInt(child);
                        break;
                }
            }
        }
    }
}
