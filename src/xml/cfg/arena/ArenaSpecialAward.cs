/*
 * Pairs an integer count with a Bonus and serializes both, times first and then award.
 */
using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.arena {
/**
 * é¢? å¤? å¥? åŠ±
 */
public class ArenaSpecialAward : XmlMarshaller {
  public int times;
  public xml.cfg.cmd.action.Bonus award;
  public override void Write(TextWriter _w) {
    XmlMarshaller.Write(_w, "times", times);
    XmlMarshaller.Write(_w, "award", award);
  }

    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {


          case "times": {
            times = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "award": {
            // The Bonus is read with ReadDynamicObject given the action namespace; without an
            // award element the field stays null.
            award = XmlMarshaller.ReadDynamicObject<xml.cfg.cmd.action.Bonus>(_sub_, "xml.cfg.cmd.action");
            break;
          }
          }
        }
    }
}}
