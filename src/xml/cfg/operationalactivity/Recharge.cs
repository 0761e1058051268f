/*
 * Holds a recharge activity's description, grade ratio and list of grade exchange entries, and
 * converts them to and from XML through the XmlMarshaller overrides. Read walks the node's
 * children and matches each by element name, while Write emits the three fields in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.operationalactivity
{
    public class Recharge : XmlMarshaller
    {
        public string desc = string.Empty;
        public int graderatio;
        /// <summary>
        /// The reference is readonly but the contents are not: Read appends to the list without
        /// clearing it, so reading twice into one instance doubles the entries.
        /// </summary>
        public readonly List<RechargeGradeExchage> gradeexchage = new List<RechargeGradeExchage>();

        public Recharge()
        {
        }

        public override void Write(TextWriter w)
        {
            Write(w, "desc", this.desc);
            Write(w, "graderatio", this.graderatio);
            Write<RechargeGradeExchage>(w, "gradeexchage", this.gradeexchage);
        }

        public override void Read(XmlNode n)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(n))
            {
                switch (child.Name)
                {
                    case "desc":
                        this.desc = XmlMarshaller.ReadString(child);
                        break;
                    case "graderatio":
                        this.graderatio = XmlMarshaller.ReadInt(child);
                        break;
                    case "gradeexchage":
                        // Each child of the gradeexchage element becomes one RechargeGradeExchage,
                        // built by ReadObject from the full type name given as a string.
                        XmlMarshaller.GetChilds(child).ForEach(item => this.gradeexchage.Add(XmlMarshaller.ReadObject<RechargeGradeExchage>(item, "xml.cfg.operationalactivity.RechargeGradeExchage")));
                        break;
                }
            }
        }

        /// <summary>
        /// Because this is a compile-time constant, neither Write nor Read touches it.
        /// </summary>
        public const int ACTIVITYLAST = 604800;
    }
}
