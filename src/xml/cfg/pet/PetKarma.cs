/*
 * One pet's karma set: an id plus a list of Karma entries, each read from a child of petkarmas.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.pet
{
    public class PetKarma : XmlMarshaller
    {
        public int id;
        public readonly List<Karma> petkarmas = new List<Karma>();

        public PetKarma()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "id", this.id);
            Write<Karma>(w, "petkarmas", this.petkarmas);
        }

        public override void Read(XmlNode n)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(child);
                        break;
                    case "petkarmas":
                        // Entries are appended in document order and built from their full type
                        // name; the list is not cleared, so reading twice duplicates them.
                        XmlMarshaller.GetChilds(child).ForEach(item => this.petkarmas.Add(XmlMarshaller.ReadObject<Karma>(item, "xml.cfg.pet.Karma")));
                        break;
                }
            }
        }
    }
}
