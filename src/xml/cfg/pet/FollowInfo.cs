/*
 * One follow position given as two floats, degree and distance, serialized under the same element
 * names; PetFollow holds a list of them.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.pet
{
    public class FollowInfo : XmlMarshaller
    {
        public float degree;
        public float distance;

        public FollowInfo()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "degree", this.degree);
            Write(w, "distance", this.distance);
        }

        /// <summary>
        /// Both values come from ReadFloat; if either element is missing, that field stays at 0.
        /// </summary>
        public override void Read(XmlNode n)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "degree":
                        this.degree = XmlMarshaller.ReadFloat(child);
                        break;
                    case "distance":
                        this.distance = XmlMarshaller.ReadFloat(child);
                        break;
                }
            }
        }
    }
}
