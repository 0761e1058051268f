/*
 * Maps one XML record of an integer id and two strings to fields and back, writing them in the
 * order id, label, tabname.
 */
using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.arena {
public class ArenaMultiList : XmlMarshaller {
  /**
  *  ç¼–å? 
  */
	public int id;
  /**
  *  åç§° é?? ç½? å  ä½? å? ç§°
  */
	public string label = string.Empty;
  /**
  *  ç•Œ é?¢ ä¸? å? ç§°
  */
	public string tabname = string.Empty;
  public override void Write(TextWriter _w) {
    XmlMarshaller.Write(_w, "id", id);
    XmlMarshaller.Write(_w, "label", label);
    XmlMarshaller.Write(_w, "tabname", tabname);
  }

    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {


          case "id": {
            id = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "label": {
            // The string fields start as string.Empty, so a record missing label or tabname reads
            // back as an empty string rather than null.
            label = XmlMarshaller.ReadString(_sub_);
            break;
          }
          case "tabname": {
            tabname = XmlMarshaller.ReadString(_sub_);
            break;
          }
          }
        }
    }
}}
