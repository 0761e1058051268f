/*
 * Pairs a day count with an Items action and serializes them in the order dayscount, bonuslist.
 */
using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.bonus {
/**
 * æ–°æ‰‹æ´»åŠ¨é…ç½®
 */
public class BeginnerBonus : XmlMarshaller {
  /**
  *  å¤©æ•°
  */
	public int dayscount;
  /**
  *  å¥–åŠ±çš„ç‰©å“åˆ—è¡¨
  */
	public xml.cfg.cmd.action.Items bonuslist;
  public override void Write(TextWriter _w) {
    XmlMarshaller.Write(_w, "dayscount", dayscount);
    XmlMarshaller.Write(_w, "bonuslist", bonuslist);
  }

    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {
          case "dayscount": {
            dayscount = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "bonuslist": {
            // bonuslist is read by ReadObject with the full Items type name; when the element is
            // absent it stays null, just as a missing dayscount stays 0.
            bonuslist = XmlMarshaller.ReadObject<xml.cfg.cmd.action.Items>(_sub_, "xml.cfg.cmd.action.Items");
            break;
          }
          }
        }
    }
}}
