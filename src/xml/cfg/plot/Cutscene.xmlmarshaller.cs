/*
 * Names a cutscene by its play mode, script name and scene name, and converts it to and from XML.
 * Write checks playmode against Enums.PlayMode after writing it. Read takes the three strings as
 * they come, with no enum check.
 */
using xml;
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.plot	
{
    public class Cutscene : XmlMarshaller
    {
		/// <summary>
		/// Defaults to the string "NULL", so a playmode that was never read passes Write only if
		/// Enums.PlayMode contains that string.
		/// </summary>
		public string playmode = "NULL";
		public string scriptname = string.Empty;
		public string scenename = string.Empty;

        private static Dictionary<string,int> fieldIndex;
        
        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "playmode", playmode);
            // On an invalid playmode this throws after playmode is already written, and the two
            // name fields are not written.
            if (!Enums.PlayMode.Contains(playmode)) {
                throw new Exception("PlayMode.playmode=" + playmode + " isn't valid enum value");
            }
            XmlMarshaller.Write(_1, "scriptname", scriptname);
            XmlMarshaller.Write(_1, "scenename", scenename);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "playmode":
                        this.playmode = XmlMarshaller.ReadString(_0);
                        break;
                    case "scriptname":
                        this.scriptname = XmlMarshaller.ReadString(_0);
                        break;
                    case "scenename":
                        this.scenename = XmlMarshaller.ReadString(_0);
                        break;
                }
            }
        }
    }
}
