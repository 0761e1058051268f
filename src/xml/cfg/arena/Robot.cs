using System;
using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.arena {
/**
 * æ­? äº? å™¨ äººä? ¡
 * å½“ å‰? ç‰ˆ æœ¬ , ä»? æ”¯ æŒ? æŽ’ å? ?? æ? å· è?? å¥? åŠ±, ä»? ç”¨ ä½? ä½ å?? ç”¨ é? æ?? æ” å? ?? 7 å¤? åŽ? å?? æŽ’ å? ?? ç”¨ ä½? 
 * æ­? äººå°† ä¼? å? ä¸? ç«? æ?? å? ? å‰? 7 å? ? å·? ç”¨ ä½? 
 *
 * åŽ? é?? å° † å¯¹ æ?? æ­? äºº æŽ’ å? ?? æ?? æœ? ç»? è? ˆç® ,  æ­? æœ? å? ˆé€? ä½? ç½? æœ€ ä¼˜ åŒ–
 * ç» ™ å? · å? ? æ­? æœ? å®š ä½? è? ¡ æŽ’ å? ?? çš? è? ˆç® ,  ç”¨ æ? ¥æ? ¿ æ? ¢ æ–¹ ç?¨     ç¨? æ „ä¸? ç”¨ ä½? 
 */
public class Robot : XmlMarshaller {
  /// <summary>
  /// id is a long, wider than the int ids in the other arena types.
  /// </summary>
  public long id;
  /**
  *  ç­? çº?¿ 需ä? å§? æ? ¢ æˆ? æœ? åŠ¡ å™? ç«? æ?? åœº 
  */
	public string name = string.Empty;
  /// <summary>
  /// gender and profession default to "NULL" and must be names in their enum sets at write time.
  /// </summary>
  public string gender = "NULL";
  public string profession = "NULL";
	public int level;
	public int viplevel;
	public int combatpower;
  public override void Write(TextWriter _w) {
    XmlMarshaller.Write(_w, "id", id);
    XmlMarshaller.Write(_w, "name", name);
    XmlMarshaller.Write(_w, "gender", gender);
    // The check runs after the value is written, so an invalid value is already in the writer when
    // the exception is thrown and the output is partial.
    if(!Enums.GenderType.Contains(gender)) {
      throw new Exception("GenderType.gender=" + gender + " isn't valid enum value");
    }
    XmlMarshaller.Write(_w, "profession", profession);
    // Same pattern: profession is written, then validated against EProfessionType.
    if(!Enums.EProfessionType.Contains(profession)) {
      throw new Exception("EProfessionType.profession=" + profession + " isn't valid enum value");
    }
    XmlMarshaller.Write(_w, "level", level);
    XmlMarshaller.Write(_w, "viplevel", viplevel);
    XmlMarshaller.Write(_w, "combatpower", combatpower);
  }

    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {
          case "id": {
            id = XmlMarshaller.ReadLong(_sub_);
            break;
          }
          case "name": {
            name = XmlMarshaller.ReadString(_sub_);
            break;
          }
          case "gender": {
            // Read does no enum check; invalid names only fail on the next Write.
            gender = XmlMarshaller.ReadString(_sub_);
            break;
          }
          case "profession": {
            profession = XmlMarshaller.ReadString(_sub_);
            break;
          }
          case "level": {
            level = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "viplevel": {
            viplevel = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "combatpower": {
            combatpower = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          }
        }
    }
}}
