/*
 * Describes one pet karma: name, introduction, a list of integer pet keys, a type string checked
 * against StarKarmaType, and per-level properties. Read appends one item per child for petkeys and
 * prop and assigns the scalar fields by element name. Write emits the fields in declaration order
 * but throws when carmatype is not a StarKarmaType value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using static xml.cfg.Enums;

namespace xml.cfg.pet
{
    public class Karma : XmlMarshaller
    {
        public string karmaname = string.Empty;
        public string introduction = string.Empty;
        public readonly List<int> petkeys = new List<int>();
        /// <summary>
        /// Starts as the string "NULL"; if no carmatype element is read, that value is what goes
        /// through the StarKarmaType check in Write.
        /// </summary>
        public string carmatype = "NULL";
        public readonly List<KarmaProp> prop = new List<KarmaProp>();

        public Karma()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "karmaname", this.karmaname);
            Write(w, "introduction", this.introduction);
            Write<int>(w, "petkeys", this.petkeys);
            Write(w, "carmatype", this.carmatype);
            // The check runs after carmatype has been written, so when it throws, the writer
            // already holds the type element but not the prop list.
            if (!StarKarmaType.Contains(this.carmatype))
                throw new Exception("StarKarmaType.carmatype=" + this.carmatype + " isn't valid enum value");
            Write<KarmaProp>(w, "prop", this.prop);
        }

        public override void Read(XmlNode n)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "karmaname":
                        this.karmaname = XmlMarshaller.ReadString(child);
                        break;
                    case "introduction":
                        this.introduction = XmlMarshaller.ReadString(child);
                        break;
                    case "petkeys":
                        XmlMarshaller.GetChilds(child).ForEach(item => this.petkeys.Add(XmlMarshaller.ReadInt(item)));
                        break;
                    case "carmatype":
                        this.carmatype = XmlMarshaller.ReadString(child);
                        break;
                    case "prop":
                        XmlMarshaller.GetChilds(child).ForEach(item => this.prop.Add(XmlMarshaller.ReadObject<KarmaProp>(item, "xml.cfg.pet.KarmaProp")));
                        break;
                }
            }
        }
    }
}
