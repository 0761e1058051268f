/*
 * Carries one quality stage of a pet: a level, intro text, a float mature rate, a required pet
 * level, a list of required Items and a XuNiBi requirement. Write emits the fields in declaration
 * order. Read matches child elements by name, builds the nested Item and XuNiBi objects with
 * ReadObject, and appends items to a list that is created once and never cleared.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.pet	
{
    public class PetStageStar : XmlMarshaller
    {
		public int qualitylevel;
		public string introduction = string.Empty;
		public float qualitymaturerate;
		public int requirepetlvl;
		public readonly List<xml.cfg.cmd.condition.Item> requireitem = new List<xml.cfg.cmd.condition.Item>();
		public xml.cfg.cmd.condition.XuNiBi requirexunibi;

        private static Dictionary<string,int> fieldIndex;
        
        public PetStageStar()
        {}

        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "qualitylevel", qualitylevel);
            XmlMarshaller.Write(_1, "introduction", introduction);
            XmlMarshaller.Write(_1, "qualitymaturerate", qualitymaturerate);
            XmlMarshaller.Write(_1, "requirepetlvl", requirepetlvl);
            XmlMarshaller.Write(_1, "requireitem", requireitem);
            XmlMarshaller.Write(_1, "requirexunibi", requirexunibi);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "qualitylevel":
                        this.qualitylevel = XmlMarshaller.ReadInt(_0);
                        break;
                    case "introduction":
                        this.introduction = XmlMarshaller.ReadString(_0);
                        break;
                    case "qualitymaturerate":
                        this.qualitymaturerate = XmlMarshaller.ReadFloat(_0);
                        break;
                    case "requirepetlvl":
                        this.requirepetlvl = XmlMarshaller.ReadInt(_0);
                        break;
                    case "requireitem":
                        // Every child of requireitem becomes one Item, in document order. An empty
                        // requireitem element leaves the list empty, and a second requireitem
                        // element adds to the same list.
                        GetChilds(_0).ForEach(delegate(XmlNode _3) {
                            this.requireitem.Add(XmlMarshaller.ReadObject<xml.cfg.cmd.condition.Item>(_3, "xml.cfg.cmd.condition.Item"));
                            });
                        break;
                    case "requirexunibi":
                        // Without a requirexunibi element this field stays null, and Write passes
                        // that null on to XmlMarshaller.Write.
                        this.requirexunibi = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.XuNiBi>(_0, "xml.cfg.cmd.condition.XuNiBi");
                        break;
                }
            }
        }
    }
}
