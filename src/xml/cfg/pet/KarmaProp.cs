/*
 * One level of karma properties: a level number and a list of EquipPropertyData entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using xml.cfg.equip;

namespace xml.cfg.pet
{
    public class KarmaProp : XmlMarshaller
    {
        public int level;
        /// <summary>
        /// Read appends one EquipPropertyData per child of the karmadata element, built from its
        /// full type name; the list is never cleared, so a second Read on the same instance adds to
        /// it.
        /// </summary>
        public readonly List<EquipPropertyData> karmadata = new List<EquipPropertyData>();

        public KarmaProp()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "level", this.level);
            Write<EquipPropertyData>(w, "karmadata", this.karmadata);
        }

        public override void Read(XmlNode n)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "level":
                        this.level = XmlMarshaller.ReadInt(child);
                        break;
                    case "karmadata":
                        XmlMarshaller.GetChilds(child).ForEach(item => this.karmadata.Add(XmlMarshaller.ReadObject<EquipPropertyData>(item, "xml.cfg.equip.EquipPropertyData")));
                        break;
                }
            }
        }
    }
}
