/*
 * Static description of one pet type: identity and display fields, model and fashion paths, item
 * rules, battle lines, and nested growth rates and attributes. Read assigns each field from the
 * child element of the same name, in any order. Write emits the fields in a fixed order and checks
 * three enum strings, bindtype, basiccolor and pettype, against EItemBindType, EItemColor and
 * PetType, throwing on the first one that fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using static xml.cfg.Enums;
using xml.cfg.fight;

namespace xml.cfg.pet
{
    public class PetBasicStatus : XmlMarshaller
    {
        public int id;
        public string name = string.Empty;
        public string introduction = string.Empty;
        public int displayorder;
        public string icon = string.Empty;
        /// <summary>
        /// Stored as a plain integer, not as a PetAi object.
        /// </summary>
        public int ai;
        public string modelname = string.Empty;
        public readonly List<int> fashionpath = new List<int>();
        /// <summary>
        /// These enum strings start as "NULL"; if Read never sees the element, that default is the
        /// value Write's check receives.
        /// </summary>
        public string bindtype = "NULL";
        public string basiccolor = "NULL";
        public bool canwish;
        public int fragmentid;
        /// <summary>
        /// Items are read with ReadString, one per child element, so the line order in the XML is
        /// kept.
        /// </summary>
        public readonly List<string> battletalk = new List<string>();
        public string pettype = "NULL";
        public string feature = string.Empty;
        public Maturerate matureratelist;
        /// <summary>
        /// Object fields stay null until their element is read.
        /// </summary>
        public Attr attr;
        /// <summary>
        /// A constant, so it is not part of the XML; the f suffix is needed for a float constant.
        /// </summary>
        public const float TURN_PET_INTO_FRAGMENT_RATE = 0.7f;

        public PetBasicStatus()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "id", this.id);
            Write(w, "name", this.name);
            Write(w, "introduction", this.introduction);
            Write(w, "displayorder", this.displayorder);
            Write(w, "icon", this.icon);
            Write(w, "ai", this.ai);
            Write(w, "modelname", this.modelname);
            Write<int>(w, "fashionpath", this.fashionpath);
            Write(w, "bindtype", this.bindtype);
            // The check follows the write, so when it throws, the bindtype element is already in
            // the output and the later fields are not.
            if (!EItemBindType.Contains(this.bindtype))
                throw new Exception("EItemBindType.bindtype=" + this.bindtype + " isn't valid enum value");
            // canwish is written before basiccolor, the reverse of their declaration order; Read
            // is unaffected because it matches by name.
            Write(w, "canwish", this.canwish);
            Write(w, "basiccolor", this.basiccolor);
            if (!EItemColor.Contains(this.basiccolor))
                throw new Exception("EItemColor.basiccolor=" + this.basiccolor + " isn't valid enum value");
            Write(w, "fragmentid", this.fragmentid);
            Write<string>(w, "battletalk", this.battletalk);
            Write(w, "pettype", this.pettype);
            // pettype is the last enum check, so matureratelist and attr are written only after
            // all three checks pass.
            if (!PetType.Contains(this.pettype))
                throw new Exception("PetType.pettype=" + this.pettype + " isn't valid enum value");
            Write(w, "feature", this.feature);
            Write(w, "matureratelist", this.matureratelist);
            Write(w, "attr", this.attr);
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
                    case "name":
                        this.name = XmlMarshaller.ReadString(child);
                        break;
                    case "introduction":
                        this.introduction = XmlMarshaller.ReadString(child);
                        break;
                    case "displayorder":
                        this.displayorder = XmlMarshaller.ReadInt(child);
                        break;
                    case "icon":
                        this.icon = XmlMarshaller.ReadString(child);
                        break;
                    case "ai":
                        this.ai = XmlMarshaller.ReadInt(child);
                        break;
                    case "modelname":
                        this.modelname = XmlMarshaller.ReadString(child);
                        break;
                    case "fashionpath":
                        // Appends one int per child; repeated Read calls on one instance keep
                        // adding to the list.
                        XmlMarshaller.GetChilds(child).ForEach(item => this.fashionpath.Add(XmlMarshaller.ReadInt(item)));
                        break;
                    case "bindtype":
                        this.bindtype = XmlMarshaller.ReadString(child);
                        break;
                    case "canwish":
                        // A missing canwish element leaves the field false.
                        this.canwish = XmlMarshaller.ReadBool(child);
                        break;
                    case "basiccolor":
                        this.basiccolor = XmlMarshaller.ReadString(child);
                        break;
                    case "fragmentid":
                        this.fragmentid = XmlMarshaller.ReadInt(child);
                        break;
                    case "battletalk":
                        XmlMarshaller.GetChilds(child).ForEach(item => this.battletalk.Add(XmlMarshaller.ReadString(item)));
                        break;
                    case "pettype":
                        this.pettype = XmlMarshaller.ReadString(child);
                        break;
                    case "feature":
                        this.feature = XmlMarshaller.ReadString(child);
                        break;
                    case "matureratelist":
                        this.matureratelist = XmlMarshaller.ReadObject<Maturerate>(child, "xml.cfg.pet.Maturerate");
                        break;
                    case "attr":
                        this.attr = XmlMarshaller.ReadObject<Attr>(child, "xml.cfg.fight.Attr");
                        break;
                }
            }
        }
    }
}
