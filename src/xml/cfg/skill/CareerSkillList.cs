/*
 * Carries one career's skill setup through XML via the XmlMarshaller helpers: a career string, a
 * normalskillid and a list of further skill ids. Write emits the three values and throws when
 * Enums.EProfessionType does not accept the career. Read fills the fields from child elements in
 * any order, ignoring names it does not know.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.skill
{
    public class CareerSkillList: XmlMarshaller
    {
        /// <summary>
        /// Keeps "NULL" when Read meets no career element.
        /// </summary>
        public string career = "NULL";
        public int normalskillid;
        public readonly List<int> skilllist = new List<int>();

        public override void Write(TextWriter _1)
        {
            Write(_1, "career", career);
            // Only career is checked here; normalskillid and skilllist are written without any
            // check.
            if (!Enums.EProfessionType.Contains(career))
            { throw new System.Exception("EProfessionType.career=" + career + " isn't valid enum value"); }//check
            Write(_1, "normalskillid", normalskillid);
            Write(_1, "skilllist", skilllist);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var x in GetChilds(_1))
            {
                switch (x.Name) {
                case "career":
                    career = ReadString(x);
                    break;
                case "normalskillid":
                    normalskillid = ReadInt(x);
                    break;
                case "skilllist":
                    // Each child adds one id in document order, and duplicates are kept; the list
                    // is never cleared, so a second Read on the same instance adds to the ids it
                    // already holds.
                    GetChilds(x).ForEach((x1) => {
                        skilllist.Add(ReadInt(x1));}
                        );
                    
                    break;
                }
            }
        }
    }
}
