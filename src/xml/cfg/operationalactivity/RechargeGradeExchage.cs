/*
 * One grade exchange row: an id, a daily limit, a required grade and a MultiBonus reward,
 * serialized as child elements of the same names. Read matches children by name, so their order in
 * the XML does not matter, and elements it does not name are skipped.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.action;

namespace xml.cfg.operationalactivity
{
    public class RechargeGradeExchage : XmlMarshaller
    {
        public int id;
        public int dailylimit;
        public int needgrade;
        /// <summary>
        /// Stays null until Read meets a bonus element; ReadObject is given the full type name of
        /// MultiBonus.
        /// </summary>
        public MultiBonus bonus;

        public RechargeGradeExchage()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "id", this.id);
            Write(w, "dailylimit", this.dailylimit);
            Write(w, "needgrade", this.needgrade);
            Write(w, "bonus", this.bonus);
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
                    case "dailylimit":
                        this.dailylimit = XmlMarshaller.ReadInt(child);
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
