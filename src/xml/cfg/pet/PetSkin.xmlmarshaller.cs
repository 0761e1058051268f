/*
 * Describes a pet skin: an id, display text, an icon, a display order, a YuanBao price, a quality,
 * a pet id and a model name, serialized to and from XML. Write emits the fields in its own order,
 * with gain before price, and checks quality against Enums.EItemColor. Read dispatches on element
 * name and fills fields in whatever order they appear.
 */
using xml;
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.pet	
{
    public class PetSkin : XmlMarshaller
    {
		public int id;
		public string name = string.Empty;
		public string icon = string.Empty;
		public int displayorder;
		public xml.cfg.cmd.condition.YuanBao price;
		public string gain = string.Empty;
		/// <summary>
		/// Starts as the string "NULL". Write throws unless Enums.EItemColor contains the current
		/// value, so a skin whose quality was never read writes only if that set includes "NULL".
		/// </summary>
		public string quality = "NULL";
		public int petid;
		public string modelname = string.Empty;

        private static Dictionary<string,int> fieldIndex;
        
        public PetSkin()
        {}

        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "name", name);
            XmlMarshaller.Write(_1, "icon", icon);
            XmlMarshaller.Write(_1, "displayorder", displayorder);
            XmlMarshaller.Write(_1, "gain", gain);
            XmlMarshaller.Write(_1, "price", price);
            XmlMarshaller.Write(_1, "quality", quality);
            // The check runs after quality has been written. On an invalid value the writer
            // already holds every field up to quality, and petid and modelname are never written.
            if (!Enums.EItemColor.Contains(quality)) {
                throw new Exception("EItemColor.quality=" + quality + " isn't valid enum value");
            }
            XmlMarshaller.Write(_1, "petid", petid);
            XmlMarshaller.Write(_1, "modelname", modelname);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(_0);
                        break;
                    case "name":
                        this.name = XmlMarshaller.ReadString(_0);
                        break;
                    case "icon":
                        this.icon = XmlMarshaller.ReadString(_0);
                        break;
                    case "displayorder":
                        this.displayorder = XmlMarshaller.ReadInt(_0);
                        break;
                    case "gain":
                        this.gain = XmlMarshaller.ReadString(_0);
                        break;
                    case "price":
                        // The nested price element is read as a whole object by ReadObject. With
                        // no price element the field stays null.
                        this.price = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.YuanBao>(_0, "xml.cfg.cmd.condition.YuanBao");
                        break;
                    case "quality":
                        this.quality = XmlMarshaller.ReadString(_0);
                        break;
                    case "petid":
                        this.petid = XmlMarshaller.ReadInt(_0);
                        break;
                    case "modelname":
                        this.modelname = XmlMarshaller.ReadString(_0);
                        break;
                }
            }
        }
    }
}
