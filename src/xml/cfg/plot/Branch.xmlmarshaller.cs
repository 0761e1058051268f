/*
 * A PlotTalk that holds a list of TalkInfo entries. Write and Read both run the PlotTalk logic
 * first, so the base fields and the talktype check come before talks. Read then rescans the
 * children for talks alone.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.plot	
{
    public class Branch : PlotTalk
    {
		public readonly List<TalkInfo> talks = new List<TalkInfo>();

        private static Dictionary<string,int> fieldIndex;
        public override void Write (TextWriter _1)
        {
            base.Write(_1);
            XmlMarshaller.Write(_1, "talks", talks);
		}
        
        public override void Read (XmlNode _1)
        {
            base.Read(_1);
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "talks":
                        // Each child of talks is read as a TalkInfo and appended. The list is
                        // never cleared.
                        GetChilds(_0).ForEach(delegate(XmlNode _3) {
                            this.talks.Add(XmlMarshaller.ReadObject<TalkInfo>(_3, "xml.cfg.plot.TalkInfo"));
                            });
                        break;
                }
            }
        }
    }
}
