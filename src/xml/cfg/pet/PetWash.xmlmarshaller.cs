/*
 * Defines one pet feed option: an id, a name, a MultiCondition cost and seven int lists, for hp,
 * mp, min and max attack, defence, hit rate and hit resist. Write emits them in declaration order.
 * Read dispatches on element name, parses each list element's children as ints and appends them.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.pet	
{
    public class PetWash : XmlMarshaller
    {
		/// <summary>
		/// Neither Write nor Read uses these three constants; they are only exposed as public
		/// values on the class.
		/// </summary>
		public const int COST_ITEM_ID = 10400013;
		public const int WASH_XUNIBI_KEY = 1;
		public const int WASH_YUANBAO_KEY = 2;
		public int feedid;
		public string name = string.Empty;
		/// <summary>
		/// Read as one nested object, and stays null when no cost element is present.
		/// </summary>
		public xml.cfg.cmd.condition.MultiCondition cost;
		/// <summary>
		/// All seven lists are readonly references that Read only appends to. Calling Read on a
		/// second document adds its values after the ones already held.
		/// </summary>
		public readonly List<int> hp = new List<int>();
		public readonly List<int> mp = new List<int>();
		public readonly List<int> minatk = new List<int>();
		public readonly List<int> maxatk = new List<int>();
		public readonly List<int> defence = new List<int>();
		public readonly List<int> hitrate = new List<int>();
		public readonly List<int> hitresist = new List<int>();

        private static Dictionary<string,int> fieldIndex;
        
        public PetWash()
        {}

        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "feedid", feedid);
            XmlMarshaller.Write(_1, "name", name);
            XmlMarshaller.Write(_1, "cost", cost);
            XmlMarshaller.Write(_1, "hp", hp);
            XmlMarshaller.Write(_1, "mp", mp);
            XmlMarshaller.Write(_1, "minatk", minatk);
            XmlMarshaller.Write(_1, "maxatk", maxatk);
            XmlMarshaller.Write(_1, "defence", defence);
            XmlMarshaller.Write(_1, "hitrate", hitrate);
            XmlMarshaller.Write(_1, "hitresist", hitresist);
		}
        
        public override void Read (XmlNode _1)
        {
            // Unknown element names fall through the switch and are ignored.
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "feedid":
                        this.feedid = XmlMarshaller.ReadInt(_0);
                        break;
                    case "name":
                        this.name = XmlMarshaller.ReadString(_0);
                        break;
                    case "cost":
                        this.cost = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MultiCondition>(_0, "xml.cfg.cmd.condition.MultiCondition");
                        break;
                    case "hp":
                        // Each of the seven list cases works the same way: every child is parsed
                        // with ReadInt and appended in document order. For example, hp with
                        // children 10, 20 and 30 ends up as [10, 20, 30].
                        GetChilds(_0).ForEach(delegate(XmlNode _3) {
                            this.hp.Add(XmlMarshaller.ReadInt(_3));
                            });
                        break;
                    case "mp":
                        GetChilds(_0).ForEach(delegate(XmlNode _4) {
                            this.mp.Add(XmlMarshaller.ReadInt(_4));
                            });
                        break;
                    case "minatk":
                        GetChilds(_0).ForEach(delegate(XmlNode _5) {
                            this.minatk.Add(XmlMarshaller.ReadInt(_5));
                            });
                        break;
                    case "maxatk":
                        GetChilds(_0).ForEach(delegate(XmlNode _6) {
                            this.maxatk.Add(XmlMarshaller.ReadInt(_6));
                            });
                        break;
                    case "defence":
                        GetChilds(_0).ForEach(delegate(XmlNode _7) {
                            this.defence.Add(XmlMarshaller.ReadInt(_7));
                            });
                        break;
                    case "hitrate":
                        GetChilds(_0).ForEach(delegate(XmlNode _8) {
                            this.hitrate.Add(XmlMarshaller.ReadInt(_8));
                            });
                        break;
                    case "hitresist":
                        GetChilds(_0).ForEach(delegate(XmlNode _9) {
                            this.hitresist.Add(XmlMarshaller.ReadInt(_9));
                            });
                        break;
                }
            }
        }
    }
}
