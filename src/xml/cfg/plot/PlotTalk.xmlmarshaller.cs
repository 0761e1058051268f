/*
 * Abstract base for plot dialog entries, holding an id, a talk type, two font sizes and a branch
 * flag. Branch and Single call this Write and Read first and then handle their own fields, so
 * these fields lead their output. Write checks talktype against Enums.EPlotDialogType. Read
 * ignores elements it does not know, which lets the subclass elements pass through to the
 * subclass's own loop.
 */
using xml;
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.plot	
{
    public abstract class PlotTalk : XmlMarshaller
    {
		public int id;
		/// <summary>
		/// Defaults to "NULL". Write throws unless Enums.EPlotDialogType contains whatever value is
		/// held.
		/// </summary>
		public string talktype = "NULL";
		public int namefontsize;
		public int contentfontsize;
		public bool branch;

        private static Dictionary<string,int> fieldIndex;
        
        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "talktype", talktype);
            // An invalid talktype throws after id and talktype are written, so neither the font
            // sizes nor a subclass's fields reach the writer.
            if (!Enums.EPlotDialogType.Contains(talktype)) {
                throw new Exception("EPlotDialogType.talktype=" + talktype + " isn't valid enum value");
            }
            XmlMarshaller.Write(_1, "namefontsize", namefontsize);
            XmlMarshaller.Write(_1, "contentfontsize", contentfontsize);
            XmlMarshaller.Write(_1, "branch", branch);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(_0);
                        break;
                    case "talktype":
                        this.talktype = XmlMarshaller.ReadString(_0);
                        break;
                    case "namefontsize":
                        this.namefontsize = XmlMarshaller.ReadInt(_0);
                        break;
                    case "contentfontsize":
                        this.contentfontsize = XmlMarshaller.ReadInt(_0);
                        break;
                    case "branch":
                        this.branch = XmlMarshaller.ReadBool(_0);
                        break;
                }
            }
        }
    }
}
