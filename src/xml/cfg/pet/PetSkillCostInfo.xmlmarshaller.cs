/*
 * Pairs a required level with a cost, both ints, and maps them to and from XML child elements
 * named requirelvl and cost. Read matches children by name, so a missing element leaves its field
 * at 0 and a repeated one keeps the last value.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.pet	
{
    public class PetSkillCostInfo : XmlMarshaller
    {
		public int requirelvl;
		public int cost;

        private static Dictionary<string,int> fieldIndex;
        
        public PetSkillCostInfo()
        {}

        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "requirelvl", requirelvl);
            XmlMarshaller.Write(_1, "cost", cost);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "requirelvl":
                        this.requirelvl = XmlMarshaller.ReadInt(_0);
                        break;
                    case "cost":
                        this.cost = XmlMarshaller.ReadInt(_0);
                        break;
                }
            }
        }
    }
}
