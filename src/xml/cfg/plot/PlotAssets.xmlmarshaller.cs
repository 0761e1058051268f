/*
 * Describes one plot asset: an index string, an asset type checked against Enums.PlotAssetType, a
 * detail type, an index table, a path, an introduction, an extra-asset flag and two asset paths.
 * Write emits the fields in declaration order and throws on an assettype outside the enum set.
 * Read copies each named child element into its field, parsing extraasset with ReadBool and every
 * other field as a string.
 */
using xml;
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.plot	
{
    public class PlotAssets : XmlMarshaller
    {
		public string index = string.Empty;
		/// <summary>
		/// Starts as "NULL". If no assettype element is read, Write accepts it only when
		/// Enums.PlotAssetType contains "NULL".
		/// </summary>
		public string assettype = "NULL";
		public string detailtype = string.Empty;
		public string indextable = string.Empty;
		public string path = string.Empty;
		public string introduction = string.Empty;
		/// <summary>
		/// Defaults to false when the XML has no extraasset element.
		/// </summary>
		public bool extraasset;
		public string assetpath = string.Empty;
		public string assetpath2 = string.Empty;

        private static Dictionary<string,int> fieldIndex;
        
        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "index", index);
            XmlMarshaller.Write(_1, "assettype", assettype);
            // Reached after index and assettype are written, so a bad assettype leaves those two
            // in the writer and stops before detailtype.
            if (!Enums.PlotAssetType.Contains(assettype)) {
                throw new Exception("PlotAssetType.assettype=" + assettype + " isn't valid enum value");
            }
            XmlMarshaller.Write(_1, "detailtype", detailtype);
            XmlMarshaller.Write(_1, "indextable", indextable);
            XmlMarshaller.Write(_1, "path", path);
            XmlMarshaller.Write(_1, "introduction", introduction);
            XmlMarshaller.Write(_1, "extraasset", extraasset);
            XmlMarshaller.Write(_1, "assetpath", assetpath);
            XmlMarshaller.Write(_1, "assetpath2", assetpath2);
		}
        
        public override void Read (XmlNode _1)
        {
            // Elements may come in any order. A name not in the switch is skipped, and a repeated
            // name overwrites the earlier value.
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "index":
                        this.index = XmlMarshaller.ReadString(_0);
                        break;
                    case "assettype":
                        this.assettype = XmlMarshaller.ReadString(_0);
                        break;
                    case "detailtype":
                        this.detailtype = XmlMarshaller.ReadString(_0);
                        break;
                    case "indextable":
                        this.indextable = XmlMarshaller.ReadString(_0);
                        break;
                    case "path":
                        this.path = XmlMarshaller.ReadString(_0);
                        break;
                    case "introduction":
                        this.introduction = XmlMarshaller.ReadString(_0);
                        break;
                    case "extraasset":
                        this.extraasset = XmlMarshaller.ReadBool(_0);
                        break;
                    case "assetpath":
                        this.assetpath = XmlMarshaller.ReadString(_0);
                        break;
                    case "assetpath2":
                        this.assetpath2 = XmlMarshaller.ReadString(_0);
                        break;
                }
            }
        }
    }
}
