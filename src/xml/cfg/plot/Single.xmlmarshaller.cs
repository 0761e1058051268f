/*
 * A PlotTalk carrying one TalkInfo. Write and Read run the base first. Read then rescans the
 * children for talk, which stays null when that element is absent.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.plot	
{
    public class Single : PlotTalk
    {
		public TalkInfo talk;

        private static Dictionary<string,int> fieldIndex;
        public override void Write (TextWriter _1)
        {
            base.Write(_1);
            XmlMarshaller.Write(_1, "talk", talk);
		}
        
        public override void Read (XmlNode _1)
        {
            base.Read(_1);
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "talk":
                        this.talk = XmlMarshaller.ReadObject<TalkInfo>(_0, "xml.cfg.plot.TalkInfo");
                        break;
                }
            }
        }
    }
}
