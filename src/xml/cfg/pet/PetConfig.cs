/*
 * Global pet settings: pet slot opening levels, an equip cooldown, several float timings and
 * radii, and a list of PetFollow layouts, each with its own petamount. Read assigns scalars by
 * element name and appends list items, so the element order in the XML is free. Write emits follow
 * last even though it is declared second.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using xml.cfg.equip;
using xml.cfg.cmd.condition;

namespace xml.cfg.pet
{
    public class PetConfig : XmlMarshaller
    {
        /// <summary>
        /// One int per child of petslotopenlevel, appended in document order; the list is never
        /// cleared.
        /// </summary>
        public readonly List<int> petslotopenlevel = new List<int>();
        public readonly List<PetFollow> follow = new List<PetFollow>();
        /// <summary>
        /// Null until an equipcd element is read, then built as a CoolDown from its full type name.
        /// </summary>
        public CoolDown equipcd;
        /// <summary>
        /// These are plain floats read with ReadFloat; any that is absent stays 0.
        /// </summary>
        public float deadcd;
        public float attackcd;
        public float follownearradius;
        public float followfarradius;
        public float guardradius;

        public PetConfig()
        {
        }

        public override void Write(TextWriter w)
        {
            Write<int>(w, "petslotopenlevel", this.petslotopenlevel);
            Write(w, "equipcd", this.equipcd);
            Write(w, "deadcd", this.deadcd);
            Write(w, "attackcd", this.attackcd);
            Write(w, "follownearradius", this.follownearradius);
            Write(w, "followfarradius", this.followfarradius);
            Write(w, "guardradius", this.guardradius);
            // This order differs from the declaration order, which does not affect Read because it
            // matches by element name.
            Write<PetFollow>(w, "follow", this.follow);
        }

        public override void Read(XmlNode n)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "petslotopenlevel":
                        XmlMarshaller.GetChilds(child).ForEach(item => this.petslotopenlevel.Add(XmlMarshaller.ReadInt(item)));
                        break;
                    case "equipcd":
                        this.equipcd = XmlMarshaller.ReadObject<CoolDown>(child, "xml.cfg.cmd.condition.CoolDown");
                        break;
                    case "deadcd":
                        this.deadcd = XmlMarshaller.ReadFloat(child);
                        break;
                    case "attackcd":
                        this.attackcd = XmlMarshaller.ReadFloat(child);
                        break;
                    case "follownearradius":
                        this.follownearradius = XmlMarshaller.ReadFloat(child);
                        break;
                    case "followfarradius":
                        this.followfarradius = XmlMarshaller.ReadFloat(child);
                        break;
                    case "guardradius":
                        this.guardradius = XmlMarshaller.ReadFloat(child);
                        break;
                    case "follow":
                        // Each child of follow becomes one PetFollow, which in turn holds its own
                        // list of FollowInfo positions.
                        XmlMarshaller.GetChilds(child).ForEach(item => this.follow.Add(XmlMarshaller.ReadObject<PetFollow>(item, "xml.cfg.pet.PetFollow")));
                        break;
                }
            }
        }
    }
}
