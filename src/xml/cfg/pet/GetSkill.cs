/*
 * Awakening step that grants a skill, adding a skillid integer to the fields of AwakeInfo.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.pet
{
    public class GetSkill : AwakeInfo
    {
        public int skillid;

        public GetSkill()
        {
        }

        public override void Write(TextWriter w)
        {
            // Base fields are written before skillid, in the same order GetBuff uses.
            base.Write(w);
            Write(w, "skillid", this.skillid);
        }

        public override void Read(XmlNode n)
        {
            // The base handles the shared names; this loop then handles skillid only.
            base.Read(n);
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "skillid":
                        this.skillid = XmlMarshaller.ReadInt(child);
                        break;
                }
            }
        }
    }
}
