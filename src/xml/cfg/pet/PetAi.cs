/*
 * One pet AI profile: an id plus an ordered list of AICONTENT entries, each read from a child of
 * the ai element.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.pet
{
    public class PetAi : XmlMarshaller
    {
        public int id;
        /// <summary>
        /// Entries are appended in document order; Read does not clear the list first.
        /// </summary>
        public readonly List<AICONTENT> ai = new List<AICONTENT>();
        /// <summary>
        /// These five constants are compile-time values that Write and Read never touch, so the XML
        /// cannot change them.
        /// </summary>
        public const int PET_CHECK_AREA_1 = 8;
        public const int PET_CHECK_AREA_2 = 15;
        public const int PET_CHECK_TERMINAL = 1;
        public const int PET_ATK_AREA = 8;
        public const int PET_ATK_CHECK_TERMINAL = 1;

        public PetAi()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "id", this.id);
            Write<AICONTENT>(w, "ai", this.ai);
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
                    case "ai":
                        XmlMarshaller.GetChilds(child).ForEach(item => this.ai.Add(XmlMarshaller.ReadObject<AICONTENT>(item, "xml.cfg.pet.AICONTENT")));
                        break;
                }
            }
        }
    }
}
