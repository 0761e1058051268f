/*
 * Holds a pet's name, a pet id and a list of skill ids, and converts them to and from XML through
 * the XmlMarshaller helpers. Write emits petid, name and skilllist in that order. Read matches
 * child elements by name, so their order in the input does not matter and unknown elements are
 * skipped.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.pet	
{
    public class PetSkill : XmlMarshaller
    {
		public string name = string.Empty;
		public int petid;
		public readonly List<int> skilllist = new List<int>();

        private static Dictionary<string,int> fieldIndex;
        
        public PetSkill()
        {}

        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "petid", petid);
            XmlMarshaller.Write(_1, "name", name);
            XmlMarshaller.Write(_1, "skilllist", skilllist);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "petid":
                        this.petid = XmlMarshaller.ReadInt(_0);
                        break;
                    case "name":
                        this.name = XmlMarshaller.ReadString(_0);
                        break;
                    case "skilllist":
                        // Each child of skilllist becomes one int appended to the list. The list
                        // is never cleared, so reading twice into one instance repeats the ids.
                        GetChilds(_0).ForEach(delegate(XmlNode _3) {
                            this.skilllist.Add(XmlMarshaller.ReadInt(_3));
                            });
                        break;
                }
            }
        }
    }
}
