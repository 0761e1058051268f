/*
 * Bundles a list of QTEButton objects with one QTESuccessInfo. Write emits buttons before
 * successinfo. Read appends one QTEButton per child of buttons and reads successinfo as a single
 * nested object, leaving it null when absent.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.plot	
{
    public class QTEButtonGroup : XmlMarshaller
    {
		public readonly List<QTEButton> buttons = new List<QTEButton>();
		public QTESuccessInfo successinfo;

        private static Dictionary<string,int> fieldIndex;
        
        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "buttons", buttons);
            XmlMarshaller.Write(_1, "successinfo", successinfo);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "buttons":
                        // Buttons keep document order and build up across repeated reads, since
                        // the list is never cleared.
                        GetChilds(_0).ForEach(delegate(XmlNode _3) {
                            this.buttons.Add(XmlMarshaller.ReadObject<QTEButton>(_3, "xml.cfg.plot.QTEButton"));
                            });
                        break;
                    case "successinfo":
                        this.successinfo = XmlMarshaller.ReadObject<QTESuccessInfo>(_0, "xml.cfg.plot.QTESuccessInfo");
                        break;
                }
            }
        }
    }
}
