/*
 * One pet AI entry made of three integers, skill, cd and weight, written in that order and read
 * back by element name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.pet
{
    public class AICONTENT : XmlMarshaller
    {
        public int skill;
        public int cd;
        public int weight;

        public AICONTENT()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "skill", this.skill);
            Write(w, "cd", this.cd);
            Write(w, "weight", this.weight);
        }

        /// <summary>
        /// A repeated element overwrites the earlier value, since each case assigns rather than
        /// accumulates; a missing element leaves its field at 0.
        /// </summary>
        public override void Read(XmlNode n)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "skill":
                        this.skill = XmlMarshaller.ReadInt(child);
                        break;
                    case "cd":
                        this.cd = XmlMarshaller.ReadInt(child);
                        break;
                    case "weight":
                        this.weight = XmlMarshaller.ReadInt(child);
                        break;
                }
            }
        }
    }
}
