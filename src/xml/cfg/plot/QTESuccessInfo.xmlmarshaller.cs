/*
 * Holds a success mode and a content string for a QTE button group. Write validates mode against
 * Enums.QTEGroupSuccesModeType right after writing it. An invalid mode, or a never-read "NULL"
 * that the set does not contain, throws before content is written. Read takes both strings
 * unchecked.
 */
using xml;
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.plot	
{
    public class QTESuccessInfo : XmlMarshaller
    {
		public string mode = "NULL";
		public string content = string.Empty;

        private static Dictionary<string,int> fieldIndex;
        
        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "mode", mode);
            if (!Enums.QTEGroupSuccesModeType.Contains(mode)) {
                throw new Exception("QTEGroupSuccesModeType.mode=" + mode + " isn't valid enum value");
            }
            XmlMarshaller.Write(_1, "content", content);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "mode":
                        this.mode = XmlMarshaller.ReadString(_0);
                        break;
                    case "content":
                        this.content = XmlMarshaller.ReadString(_0);
                        break;
                }
            }
        }
    }
}
