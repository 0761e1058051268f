/*
 * One row of the pet level table: the level, its exp value, an integer levelmaturerate and a float
 * enhancerate.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.pet
{
    public class PetExp : XmlMarshaller
    {
        public int level;
        public int exp;
        /// <summary>
        /// An integer here, while the rates in Maturerate are floats, so it is read with ReadInt.
        /// </summary>
        public int levelmaturerate;
        public float enhancerate;

        public PetExp()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "level", this.level);
            Write(w, "exp", this.exp);
            Write(w, "levelmaturerate", this.levelmaturerate);
            Write(w, "enhancerate", this.enhancerate);
        }

        /// <summary>
        /// Elements are matched by name; missing ones leave their field at 0, and unknown ones are
        /// skipped.
        /// </summary>
        public override void Read(XmlNode n)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "level":
                        this.level = XmlMarshaller.ReadInt(child);
                        break;
                    case "exp":
                        this.exp = XmlMarshaller.ReadInt(child);
                        break;
                    case "levelmaturerate":
                        this.levelmaturerate = XmlMarshaller.ReadInt(child);
                        break;
                    case "enhancerate":
                        this.enhancerate = XmlMarshaller.ReadFloat(child);
                        break;
                }
            }
        }
    }
}
