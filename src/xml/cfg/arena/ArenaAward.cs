using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.arena {
/**
 * ç«?? æ?? ä¼? ç?? æ?? å¥? åŠ? 
 */
public class ArenaAward : XmlMarshaller {
  /**
  *  rankåˆ? ä¸? æˆ? ä¼? æœ€ å¤§ ç­? çº? ,  7 0 ä»? ä¸? ä¹? ç­? çº? 
  */
	public int maxlvl;
  /**
  *  èƒœ åˆ? è?? æ?? 
  */
	public xml.cfg.cmd.action.Bonus winaward;
  /**
  *  è´? åˆ? è?? æ?? 
  */
	public xml.cfg.cmd.action.Bonus loseaward;
  /// <summary>
  /// Unlike the ai types, this class derives straight from XmlMarshaller, so there is no base Write
  /// to call first.
  /// </summary>
  public override void Write(TextWriter _w) {
    // maxlvl is written first; Read does not depend on element order.
    XmlMarshaller.Write(_w, "maxlvl", maxlvl);
    XmlMarshaller.Write(_w, "winaward", winaward);
    XmlMarshaller.Write(_w, "loseaward", loseaward);
  }

    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {


          case "maxlvl": {
            maxlvl = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "winaward": {
            // Resolved to a concrete Bonus subclass from xml.cfg.cmd.action; win and lose awards
            // may be different subclasses.
            winaward = XmlMarshaller.ReadDynamicObject<xml.cfg.cmd.action.Bonus>(_sub_, "xml.cfg.cmd.action");
            break;
          }
          case "loseaward": {
            // Stays null when the XML has no loseaward element.
            loseaward = XmlMarshaller.ReadDynamicObject<xml.cfg.cmd.action.Bonus>(_sub_, "xml.cfg.cmd.action");
            break;
          }
          }
        }
    }
}}
