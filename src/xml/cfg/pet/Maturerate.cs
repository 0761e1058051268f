/*
 * Holds seven float rates, one for each stat named in its fields, which PetBasicStatus keeps as
 * matureratelist. Write emits them in declaration order, and Read assigns each one from the
 * element of the same name via ReadFloat.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.pet
{
    public class Maturerate : XmlMarshaller
    {
        /// <summary>
        /// Every rate here is a float, unlike PetExp.levelmaturerate, which is an int.
        /// </summary>
        public float hpmaturerate;
        public float mpmaturerate;
        public float minatkmaturerate;
        public float maxatkmaturerate;
        public float defmaturerate;
        public float hitmaturerate;
        public float hitresistmaturerate;

        public Maturerate()
        {
        }

        /// <summary>
        /// The element names here must match the case labels in Read exactly; renaming only one
        /// side would leave that rate at 0 after a round trip.
        /// </summary>
        public override void Write(TextWriter w)
        {
            Write(w, "hpmaturerate", this.hpmaturerate);
            Write(w, "mpmaturerate", this.mpmaturerate);
            Write(w, "minatkmaturerate", this.minatkmaturerate);
            Write(w, "maxatkmaturerate", this.maxatkmaturerate);
            Write(w, "defmaturerate", this.defmaturerate);
            Write(w, "hitmaturerate", this.hitmaturerate);
            Write(w, "hitresistmaturerate", this.hitresistmaturerate);
        }

        /// <summary>
        /// Read applies no range check of its own, and an absent element keeps its 0 default
        /// instead of causing an error.
        /// </summary>
        public override void Read(XmlNode n)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "hpmaturerate":
                        this.hpmaturerate = XmlMarshaller.ReadFloat(child);
                        break;
                    case "mpmaturerate":
                        this.mpmaturerate = XmlMarshaller.ReadFloat(child);
                        break;
                    case "minatkmaturerate":
                        this.minatkmaturerate = XmlMarshaller.ReadFloat(child);
                        break;
                    case "maxatkmaturerate":
                        this.maxatkmaturerate = XmlMarshaller.ReadFloat(child);
                        break;
                    case "defmaturerate":
                        this.defmaturerate = XmlMarshaller.ReadFloat(child);
                        break;
                    case "hitmaturerate":
                        this.hitmaturerate = XmlMarshaller.ReadFloat(child);
                        break;
                    case "hitresistmaturerate":
                        this.hitresistmaturerate = XmlMarshaller.ReadFloat(child);
                        break;
                }
            }
        }
    }
}
