/*
 * Indexes one plot entry by a string index and an int id, with a display name, an introduction, a
 * map name, a map id and an optional CutsceneGroup. Write emits the fields in declaration order
 * and passes the nested group to XmlMarshaller.Write. Read fills the scalar fields with ReadString
 * or ReadInt and builds the group with ReadObject, matching children by name.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.plot	
{
    public class PlotIndex : XmlMarshaller
    {
		public string index = string.Empty;
		public int id;
		public string displayname = string.Empty;
		public string introduction = string.Empty;
		public string mapname = string.Empty;
		public int mapid;
		/// <summary>
		/// Stays null unless a cutscenegroup element is read.
		/// </summary>
		public CutsceneGroup cutscenegroup;

        private static Dictionary<string,int> fieldIndex;
        
        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "index", index);
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "displayname", displayname);
            XmlMarshaller.Write(_1, "introduction", introduction);
            XmlMarshaller.Write(_1, "mapname", mapname);
            XmlMarshaller.Write(_1, "mapid", mapid);
            XmlMarshaller.Write(_1, "cutscenegroup", cutscenegroup);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "index":
                        this.index = XmlMarshaller.ReadString(_0);
                        break;
                    case "id":
                        this.id = XmlMarshaller.ReadInt(_0);
                        break;
                    case "displayname":
                        this.displayname = XmlMarshaller.ReadString(_0);
                        break;
                    case "introduction":
                        this.introduction = XmlMarshaller.ReadString(_0);
                        break;
                    case "mapname":
                        this.mapname = XmlMarshaller.ReadString(_0);
                        break;
                    case "mapid":
                        this.mapid = XmlMarshaller.ReadInt(_0);
                        break;
                    case "cutscenegroup":
                        // The whole cutscenegroup element goes to ReadObject, so the group's mode
                        // and cutscenes come from that element's own children.
                        this.cutscenegroup = XmlMarshaller.ReadObject<CutsceneGroup>(_0, "xml.cfg.plot.CutsceneGroup");
                        break;
                }
            }
        }
    }
}
