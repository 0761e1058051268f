/*
 * Serializes a bag configuration made of a type name, two capacity integers and an unlock cost.
 * Only Write validates bagtype against Enums.BagType, and it throws on a value that set does not
 * contain.
 */
using System;
using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.bag {
/**
 * èƒ? 裡 é…? ç½®
 */
public class BagConfig : XmlMarshaller {
  /**
  *  背 包 类 型
  */
	public string bagtype = "NULL";
	public int initcapacity;
	public int maxcapacity;
  /**
  *  解 é”? ç©? 格 èŠ? è´?
  */
	public xml.cfg.cmd.condition.FixCurrency unlockgridcost;
  public override void Write(TextWriter _w) {
    XmlMarshaller.Write(_w, "bagtype", bagtype);
    // A bagtype never read keeps its default "NULL", which must itself be in Enums.BagType for
    // Write to succeed; the exception comes after the value is written.
    if(!Enums.BagType.Contains(bagtype)) {
      throw new Exception("BagType.bagtype=" + bagtype + " isn't valid enum value");
    }
    XmlMarshaller.Write(_w, "initcapacity", initcapacity);
    XmlMarshaller.Write(_w, "maxcapacity", maxcapacity);
    XmlMarshaller.Write(_w, "unlockgridcost", unlockgridcost);
  }

    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {
          case "bagtype": {
            bagtype = XmlMarshaller.ReadString(_sub_);
            break;
          }


          case "initcapacity": {
            initcapacity = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "maxcapacity": {
            maxcapacity = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "unlockgridcost": {
            // The cost is read by ReadDynamicObject with the condition namespace and stays null if
            // absent.
            unlockgridcost = XmlMarshaller.ReadDynamicObject<xml.cfg.cmd.condition.FixCurrency>(_sub_, "xml.cfg.cmd.condition");
            break;
          }
          }
        }
    }
}}
