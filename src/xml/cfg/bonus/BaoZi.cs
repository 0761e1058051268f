/*
 * Serializes a meal-window record: a meal type checked against Enums.MealType on Write, start and
 * end times held as separate hour and minute integers, an action granting TiLi and a YuanBao
 * condition. Read fills each field by element name and checks nothing, so the time fields take any
 * integers the XML holds.
 */
using System;
using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.bonus {
public class BaoZi : XmlMarshaller {
  /**
  *  ç±»å?? , å¦? æ—?? ä¸? (äºŒé‡? é—­ å? ŒåŒ… å?ŒåŒº é—? )
  */
	public string mealtype = "NULL";
  /**
  *  å? å?? 4 ä¸ª æ—¶ é—? , ä¸? å? Œçš„ çŽ? å®? å?? æ? åŽ?ä¼š å˜? æˆ? ä¸? å? Œçš„ æ—¶ é—?
  *  å¼? å? §
  */
	public int starthour;
	/// <summary>
	/// The window is kept as four separate integers that nothing here combines or range-checks; for
	/// example, starthour 12, startminute 0, endhour 14 and endmin 0 are stored exactly as given.
	/// </summary>
	public int startminute;
	public int endhour;
	public int endmin;
  /**
  *  å¥? åŠ? 
  */
	public xml.cfg.cmd.action.TiLi gettili;
  /**
  *  æ¶? è?? é—? çŸ? å? ¯ è??
  */
	public xml.cfg.cmd.condition.YuanBao requireyuanbao;
  public override void Write(TextWriter _w) {
    XmlMarshaller.Write(_w, "mealtype", mealtype);
    if(!Enums.MealType.Contains(mealtype)) {
      throw new Exception("MealType.mealtype=" + mealtype + " isn't valid enum value");
    }
    XmlMarshaller.Write(_w, "starthour", starthour);
    XmlMarshaller.Write(_w, "startminute", startminute);
    XmlMarshaller.Write(_w, "endhour", endhour);
    XmlMarshaller.Write(_w, "endmin", endmin);
    XmlMarshaller.Write(_w, "gettili", gettili);
    XmlMarshaller.Write(_w, "requireyuanbao", requireyuanbao);
  }

    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {
          case "mealtype": {
            mealtype = XmlMarshaller.ReadString(_sub_);
            break;
          }


          case "starthour": {
            starthour = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "startminute": {
            startminute = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "endhour": {
            endhour = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "endmin": {
            endmin = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "gettili": {
            // Both gettili and requireyuanbao use ReadObject with a full type name, so a missing
            // element leaves that field null.
            gettili = XmlMarshaller.ReadObject<xml.cfg.cmd.action.TiLi>(_sub_, "xml.cfg.cmd.action.TiLi");
            break;
          }
          case "requireyuanbao": {
            requireyuanbao = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.YuanBao>(_sub_, "xml.cfg.cmd.condition.YuanBao");
            break;
          }
          }
        }
    }
}}
