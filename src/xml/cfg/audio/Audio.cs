using System;
using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.audio {
/// <summary>
/// Sound settings: id, logical type, priority, clip list, idle time, volume and pitch ranges,
/// probability, loop, fade times, repeat and first-clip flags.
/// </summary>
public class Audio : XmlMarshaller {
  /**
  *  å­? åŠ  å? ¯ å£? å? ¬ å? ï? å? ä½? ç§? å? Ž ï? å?? ä¸ª å£? å? ¬ åˆ? æ ? å? å? ª id
  */
	public int id;
  /// <summary>
  /// Defaults to "NULL" and must be an AudioLogicalType name when written.
  /// </summary>
  public string type = "NULL";
  /**
  *  优 å…? 级
  */
	public int priority;
  /**
  *  音 效 列 表 , 例 如 Battle.caointer,caointer , é€? é? å£? 隔 Battle ä¸ º è¿? æ ? å? ª ä¸€ çº? ç‰? 级 的 å£“ ç¼© å?? å?? ä¸ Java ä¸? å·® å¼  ï? ç”¨ é€? é? ç¬? å? · å?? å” ä¸€ åˆ? 开 æ?? æ ¼
  */
	public string cliplist = string.Empty;
  /**
  *  æœ? å° ç©? é—? é? ”
  */
	public int minidletime;
  /**
  *  æœ? å¤§ ç©? é—? é? ”
  */
	public int maxidletime;
  /**
  *  æœ? å° 音 é‡?
  */
	public float minvolume;
  /**
  *  最 å¤§ 音 é‡?
  */
	public float maxvolume;
  /**
  *  æœ? å° éŸ³ è°??
  */
	public float minpitch;
  /**
  *  最 大 éŸ³ è°??
  */
	public float maxpitch;
  /**
  *  æ’? æ”? æ­? æ”? ç? 
  */
	public float probability;
  /**
  *  æ˜? å? ¦ é“ å? 
  */
	public bool isloop;
  /**
  *  淡 å? ºæ —? é—? 
  */
	public float outtime;
  /**
  *  淡 å…? æ —? é—? 
  */
	public float intime;
  /**
  *  å…? è®? é‡? å¤? æ’? æ”? 
  */
	public bool canrepeat;
  /**
  *  固 å?? ç¬? ä¸? éŸ³ 效 
  */
	public bool fixfirstclip;
  public override void Write(TextWriter _w) {
    XmlMarshaller.Write(_w, "id", id);
    XmlMarshaller.Write(_w, "type", type);
    // Checked after id and type are written, so an invalid type throws with a partial record
    // already in the writer.
    if(!Enums.AudioLogicalType.Contains(type)) {
      throw new Exception("AudioLogicalType.type=" + type + " isn't valid enum value");
    }
    XmlMarshaller.Write(_w, "priority", priority);
    // cliplist is kept as one string; this class does not split it.
    XmlMarshaller.Write(_w, "cliplist", cliplist);
    XmlMarshaller.Write(_w, "minidletime", minidletime);
    XmlMarshaller.Write(_w, "maxidletime", maxidletime);
    // Each min/max pair is written as given; nothing here checks that min is not above max.
    XmlMarshaller.Write(_w, "minvolume", minvolume);
    XmlMarshaller.Write(_w, "maxvolume", maxvolume);
    XmlMarshaller.Write(_w, "minpitch", minpitch);
    XmlMarshaller.Write(_w, "maxpitch", maxpitch);
    XmlMarshaller.Write(_w, "probability", probability);
    XmlMarshaller.Write(_w, "isloop", isloop);
    XmlMarshaller.Write(_w, "outtime", outtime);
    XmlMarshaller.Write(_w, "intime", intime);
    XmlMarshaller.Write(_w, "canrepeat", canrepeat);
    XmlMarshaller.Write(_w, "fixfirstclip", fixfirstclip);
  }

    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {
          case "id": {
            id = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "type": {
            type = XmlMarshaller.ReadString(_sub_);
            break;
          }
          case "priority": {
            priority = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "cliplist": {
            cliplist = XmlMarshaller.ReadString(_sub_);
            break;
          }
          // Idle times are ints while volume, pitch and fade times are floats.
          case "minidletime": {
            minidletime = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "maxidletime": {
            maxidletime = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "minvolume": {
            minvolume = XmlMarshaller.ReadFloat(_sub_);
            break;
          }
          case "maxvolume": {
            maxvolume = XmlMarshaller.ReadFloat(_sub_);
            break;
          }
          case "minpitch": {
            minpitch = XmlMarshaller.ReadFloat(_sub_);
            break;
          }
          case "maxpitch": {
            maxpitch = XmlMarshaller.ReadFloat(_sub_);
            break;
          }
          case "probability": {
            probability = XmlMarshaller.ReadFloat(_sub_);
            break;
          }
          // Bool fields left out of the XML stay false.
          case "isloop": {
            isloop = XmlMarshaller.ReadBool(_sub_);
            break;
          }
          case "outtime": {
            outtime = XmlMarshaller.ReadFloat(_sub_);
            break;
          }
          case "intime": {
            intime = XmlMarshaller.ReadFloat(_sub_);
            break;
          }
          case "canrepeat": {
            canrepeat = XmlMarshaller.ReadBool(_sub_);
            break;
          }
          case "fixfirstclip": {
            fixfirstclip = XmlMarshaller.ReadBool(_sub_);
            break;
          }
          }
        }
    }
}}
