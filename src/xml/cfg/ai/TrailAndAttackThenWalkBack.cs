/*
 * Serializes an Expression holding a float radius and a target-choosing policy. Write emits the
 * base fields, then guardradius, then choosetargetpolicy; Read matches children by name, so their
 * order in the XML does not matter.
 */
using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.ai {
public class TrailAndAttackThenWalkBack : Expression {
  /**
  *  æ”»å‡»åŠå¾„
  */
	public float guardradius;
  /**
  *  æœç´¢ç›®æ ‡ç­–ç•¥
  */
	public ChooseTargetPolicy choosetargetpolicy;
  public override void Write(TextWriter _w) {
    base.Write(_w);
    XmlMarshaller.Write(_w, "guardradius", guardradius);
    XmlMarshaller.Write(_w, "choosetargetpolicy", choosetargetpolicy);
  }

    public override void Read(XmlNode _n) {
        base.Read(_n);
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {


          case "guardradius": {
            guardradius = XmlMarshaller.ReadFloat(_sub_);
            break;
          }
          case "choosetargetpolicy": {
            // The policy is read by ReadDynamicObject, which gets just the namespace; if the
            // element is absent the field stays null.
            choosetargetpolicy = XmlMarshaller.ReadDynamicObject<ChooseTargetPolicy>(_sub_, "xml.cfg.ai");
            break;
          }
          }
        }
    }
}}
