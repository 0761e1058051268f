/*
 * Groups Cutscene objects under one mode string. Write validates mode against
 * Enums.CutsceneGroupMode before writing the list, so an invalid mode throws before any cutscene
 * is written. Read sets mode and appends one Cutscene per child of the cutscenes element.
 */
using xml;
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.plot	
{
    public class CutsceneGroup : XmlMarshaller
    {
		public string mode = "NULL";
		public readonly List<Cutscene> cutscenes = new List<Cutscene>();

        private static Dictionary<string,int> fieldIndex;
        
        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "mode", mode);
            if (!Enums.CutsceneGroupMode.Contains(mode)) {
                throw new Exception("CutsceneGroupMode.mode=" + mode + " isn't valid enum value");
            }
            XmlMarshaller.Write(_1, "cutscenes", cutscenes);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "mode":
                        this.mode = XmlMarshaller.ReadString(_0);
                        break;
                    case "cutscenes":
                        // Child order is kept, so the list order matches the XML order.
                        GetChilds(_0).ForEach(delegate(XmlNode _3) {
                            this.cutscenes.Add(XmlMarshaller.ReadObject<Cutscene>(_3, "xml.cfg.plot.Cutscene"));
                            });
                        break;
                }
            }
        }
    }
}
