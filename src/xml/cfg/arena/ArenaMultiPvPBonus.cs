/*
 * Maps an XML record of two integers, id and score, to fields and back; Read ignores unknown
 * children and leaves any missing value at 0.
 */
using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.arena {
public class ArenaMultiPvPBonus : XmlMarshaller {
  /**
  *  ç¼–å? 
  */
	public int id;
	public int score;
  public override void Write(TextWriter _w) {
    XmlMarshaller.Write(_w, "id", id);
    XmlMarshaller.Write(_w, "score", score);
  }

    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {


          case "id": {
            id = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "score": {
            score = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          }
        }
    }
}}
