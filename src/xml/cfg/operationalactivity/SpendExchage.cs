/*
 * Spend exchange row with an id, a required grade and a MultiBonus reward; unlike
 * RechargeGradeExchage it has no daily limit. Write emits the fields in declaration order, and
 * Read assigns each one by element name.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.action;

namespace xml.cfg.operationalactivity
{
    public class SpendExchage : XmlMarshaller
    {
        public int id;
        public int needgrade;
        public MultiBonus bonus;

        public SpendExchage()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "id", this.id);
            Write(w, "needgrade", this.needgrade);
            Write(w, "bonus", this.bonus);
        }

        /// <summary>
        /// Any field whose element is absent keeps its default, 0 for the ints and null for bonus.
        /// </summary>
        public override void Read(XmlNode n)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(child);
                        break;
                    case "needgrade":
                        this.needgrade = XmlMarshaller.ReadInt(child);
                        break;
                    case "bonus":
                        this.bonus = XmlMarshaller.ReadObject<MultiBonus>(child, "xml.cfg.cmd.action.MultiBonus");
                        break;
                }
            }
        }
    }
}
