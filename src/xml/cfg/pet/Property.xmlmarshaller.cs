/*
 * Extends AwakeInfo with a list of EquipPropertyData entries. Write and Read call the base first,
 * so inherited fields come before gainability in the output. Read then scans the same children
 * again and picks out only gainability.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.pet	
{
    public class Property : AwakeInfo
    {
		public readonly List<xml.cfg.equip.EquipPropertyData> gainability = new List<xml.cfg.equip.EquipPropertyData>();

        private static Dictionary<string,int> fieldIndex;
        
        public override void Write (TextWriter _1)
        {
            base.Write(_1);
            XmlMarshaller.Write(_1, "gainability", gainability);
		}
        
        public override void Read (XmlNode _1)
        {
            base.Read(_1);
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "gainability":
                        // Each child of gainability becomes one EquipPropertyData via ReadObject
                        // and is appended in order.
                        GetChilds(_0).ForEach(delegate(XmlNode _3) {
                            this.gainability.Add(XmlMarshaller.ReadObject<xml.cfg.equip.EquipPropertyData>(_3, "xml.cfg.equip.EquipPropertyData"));
                            });
                        break;
                }
            }
        }
    }
}
