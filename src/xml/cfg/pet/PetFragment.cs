/*
 * Item definition for a pet fragment: display fields, level, quality, prize, profession and bind
 * rules, stack and sell values, and the petID and number values. Read assigns each field from the
 * element with its name. Write emits the fields in declaration order and throws if quality is not
 * an EItemColor value.
 */
using System;
using System.IO;
using System.Xml;
using static xml.cfg.Enums;
using xml.cfg.cmd.action;
using xml.cfg.cmd.condition;

namespace xml.cfg.pet
{
    public class PetFragment : XmlMarshaller
    {
        public int id;
        public string name = string.Empty;
        public string icon = string.Empty;
        public int level;
        /// <summary>
        /// Defaults to the string "NULL"; when no quality element is read, Write passes that
        /// default to the EItemColor check.
        /// </summary>
        public string quality = "NULL";
        public int prize;
        /// <summary>
        /// Null until read; built by ReadObject from full type names in the condition and action
        /// namespaces respectively.
        /// </summary>
        public ProfessionLimit professionlimit;
        /// <summary>
        /// Unlike PetBasicStatus.bindtype, which is an enum string, this bindtype is a BindType
        /// object.
        /// </summary>
        public BindType bindtype;
        public string introduction = string.Empty;
        /// <summary>
        /// These are plain values that stay 0 or false when their element is absent.
        /// </summary>
        public int maxpile;
        public bool cansell;
        public int petID;
        public int number;
        /// <summary>
        /// A constant, so it is neither read nor written.
        /// </summary>
        public const int IM_FRAGMENT = 2;

        public PetFragment()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "id", this.id);
            Write(w, "name", this.name);
            Write(w, "icon", this.icon);
            Write(w, "level", this.level);
            Write(w, "quality", this.quality);
            // The check follows the write, so on failure quality is already in the output and
            // prize onward is not.
            if (!EItemColor.Contains(this.quality))
                throw new Exception("EItemColor.quality=" + this.quality + " isn't valid enum value");
            Write(w, "prize", this.prize);
            Write(w, "professionlimit", this.professionlimit);
            Write(w, "bindtype", this.bindtype);
            Write(w, "introduction", this.introduction);
            Write(w, "maxpile", this.maxpile);
            Write(w, "cansell", this.cansell);
            Write(w, "petID", this.petID);
            Write(w, "number", this.number);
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
                    case "icon":
                        this.icon = XmlMarshaller.ReadString(child);
                        break;
                    case "level":
                        this.level = XmlMarshaller.ReadInt(child);
                        break;
                    case "quality":
                        this.quality = XmlMarshaller.ReadString(child);
                        break;
                    case "prize":
                        this.prize = XmlMarshaller.ReadInt(child);
                        break;
                    case "professionlimit":
                        this.professionlimit = XmlMarshaller.ReadObject<ProfessionLimit>(child, "xml.cfg.cmd.condition.ProfessionLimit");
                        break;
                    case "bindtype":
                        this.bindtype = XmlMarshaller.ReadObject<BindType>(child, "xml.cfg.cmd.action.BindType");
                        break;
                    case "introduction":
                        this.introduction = XmlMarshaller.ReadString(child);
                        break;
                    case "maxpile":
                        this.maxpile = XmlMarshaller.ReadInt(child);
                        break;
                    case "cansell":
                        this.cansell = XmlMarshaller.ReadBool(child);
                        break;
                    // The string switch is case-sensitive, so only an element named exactly petID
                    // fills this field; petid would be ignored.
                    case "petID":
                        this.petID = XmlMarshaller.ReadInt(child);
                        break;
                    case "number":
                        this.number = XmlMarshaller.ReadInt(child);
                        break;
                }
            }
        }
    }
}
