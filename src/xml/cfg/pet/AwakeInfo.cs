/*
 * Abstract base for a pet awakening step, holding the id, required pet level, fragment cost, a
 * XuNiBi requirement and display text. GetBuff and GetSkill call base.Write first and base.Read on
 * the same node, then handle their own extra element, so in their output these five fields come
 * before the subclass field.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.condition;

namespace xml.cfg.pet
{
    public abstract class AwakeInfo : XmlMarshaller
    {
        public int awakeid;
        public int requirepetlevel;
        public int petfragmentcost;
        public XuNiBi requirexunibi;
        public string displaytext = string.Empty;

        /// <summary>
        /// Protected because only subclasses can be built; PetAwake reads entries of this type
        /// through ReadDynamicObject.
        /// </summary>
        protected AwakeInfo()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "awakeid", this.awakeid);
            Write(w, "requirepetlevel", this.requirepetlevel);
            Write(w, "petfragmentcost", this.petfragmentcost);
            Write(w, "requirexunibi", this.requirexunibi);
            Write(w, "displaytext", this.displaytext);
        }

        /// <summary>
        /// Elements this switch does not name are ignored, which lets subclass-specific children
        /// pass through untouched.
        /// </summary>
        public override void Read(XmlNode n)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "awakeid":
                        this.awakeid = XmlMarshaller.ReadInt(child);
                        break;
                    case "requirepetlevel":
                        this.requirepetlevel = XmlMarshaller.ReadInt(child);
                        break;
                    case "petfragmentcost":
                        this.petfragmentcost = XmlMarshaller.ReadInt(child);
                        break;
                    case "requirexunibi":
                        this.requirexunibi = XmlMarshaller.ReadObject<XuNiBi>(child, "xml.cfg.cmd.condition.XuNiBi");
                        break;
                    case "displaytext":
                        this.displaytext = XmlMarshaller.ReadString(child);
                        break;
                }
            }
        }
    }
}
