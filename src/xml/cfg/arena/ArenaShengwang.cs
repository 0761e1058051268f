using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.arena {
/**
 * è? å? © è?? å?? æŽ’ å? ?? å? ? å? ¥huanzhengç¼–å? 
 */
public class ArenaShengwang : XmlMarshaller {
  /**
  *  ç¼–å? 
  */
	public int id;
  /**
  *  æœ€ å°? ç«? æ?? æŽ’ å? ?? å? »å? ?? è? å? ©
  */
	public int minrank;
  /**
  *  æ?¯ æ—? å? å? ž å? · å? ? æˆ? ç» ©
  */
	public int addshengwang;
  public override void Write(TextWriter _w) {
    XmlMarshaller.Write(_w, "id", id);
    XmlMarshaller.Write(_w, "minrank", minrank);
    XmlMarshaller.Write(_w, "addshengwang", addshengwang);
  }

    /// <summary>
    /// Unknown child elements are skipped silently, so a misspelled name leaves its field at 0.
    /// </summary>
    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {


          case "id": {
            id = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "minrank": {
            minrank = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "addshengwang": {
            addshengwang = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          }
        }
    }
}}
