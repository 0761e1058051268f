/*
 * Holds a required pet level and a map from int keys to long costs, serialized through
 * XmlMarshaller. Read fills the map from the cost element, whose children each carry a key child
 * and a value child.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.pet	
{
    public class PetSkillLvlupData : XmlMarshaller
    {
		public readonly Dictionary<int, long> cost = new Dictionary<int, long>();
		public int requirepetlvl;

        private static Dictionary<string,int> fieldIndex;
        
        public PetSkillLvlupData()
        {}

        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "requirepetlvl", requirepetlvl);
            XmlMarshaller.Write(_1, "cost", cost);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "requirepetlvl":
                        this.requirepetlvl = XmlMarshaller.ReadInt(_0);
                        break;
                    case "cost":
                        GetChilds(_0).ForEach(delegate(XmlNode _3) {
                            // Each entry's key is read as an int and its value as a long.
                            // Dictionary.Add throws ArgumentException on a repeated key, so Read
                            // stops on two entries with the same key, or on reading the same cost
                            // element into one instance twice.
                            this.cost.Add(XmlMarshaller.ReadInt(GetOnlyChild(_3, "key")), XmlMarshaller.ReadLong(GetOnlyChild(_3, "value")));
                            });
                        break;
                }
            }
        }
    }
}
