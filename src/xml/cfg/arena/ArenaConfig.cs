/*
 * Holds the global arena settings read from XML: scalar limits, two VipLimits objects, and five
 * lists of rank bonuses, awards, steps and special awards. Write emits the scalar and object
 * fields first and the five lists after them, which is not declaration order. Read does not depend
 * on order, because it matches each child element by name. List items are appended as they are
 * read, so each list keeps document order.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
namespace xml.cfg.arena {
/**
 * å…¨ å±€ ç«? æ?? 
 */
public class ArenaConfig : XmlMarshaller {
	/// <summary>
	/// Read fills this from the rankbonus element; readonly fixes only the reference, so entries
	/// are still added in place.
	/// </summary>
	public readonly List<xml.cfg.bonus.RankBonusList> rankbonus = new List<xml.cfg.bonus.RankBonusList>();
  /**
  *  å¼€æ”— ä¹? çº§ é™? å? ¶
  */
	public int openlevel;
	public readonly List<ArenaAward> awardlist = new List<ArenaAward>();
	public readonly List<ArenaShengwang> shengwangsteplist = new List<ArenaShengwang>();
  /**
  *  å?? ç§? ç§? ç« ?? æ?? åˆ· æ–? é—? é? ” æ—? ¶ é—? 
  */
	public int shengwangrefreshinterval;
  /**
  *  æœ? å¤§ æˆ? ç» © è®? å½? 
  */
	public int maxreportnum;
  /**
  *  æŒ? æˆ? é™? å? ¶
  */
	public xml.cfg.cmd.condition.VipLimits challengelimit;
  /**
  *  æ?? æ–° å¯? æ? å? æ?? æ‰? æ? ª é™? å? ¶
  */
	public xml.cfg.cmd.condition.VipLimits refreshopponentlimit;
	public readonly List<ArenaSpecialAward> specialawardlist = new List<ArenaSpecialAward>();
	public readonly List<ArenaRankStep> ranksteps = new List<ArenaRankStep>();
  /// <summary>
  /// This order sets the element order in the output; changing it changes the XML but not how Read
  /// parses it.
  /// </summary>
  public override void Write(TextWriter _w) {
    XmlMarshaller.Write(_w, "openlevel", openlevel);
    XmlMarshaller.Write(_w, "shengwangrefreshinterval", shengwangrefreshinterval);
    XmlMarshaller.Write(_w, "maxreportnum", maxreportnum);
    XmlMarshaller.Write(_w, "challengelimit", challengelimit);
    XmlMarshaller.Write(_w, "refreshopponentlimit", refreshopponentlimit);
    XmlMarshaller.Write(_w, "rankbonus", rankbonus);
    XmlMarshaller.Write(_w, "awardlist", awardlist);
    XmlMarshaller.Write(_w, "shengwangsteplist", shengwangsteplist);
    XmlMarshaller.Write(_w, "specialawardlist", specialawardlist);
    XmlMarshaller.Write(_w, "ranksteps", ranksteps);
  }

    /// <summary>
    /// Child elements whose names are not listed below are skipped, and a repeated scalar element
    /// overwrites the earlier value.
    /// </summary>
    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {


          case "openlevel": {
            openlevel = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "shengwangrefreshinterval": {
            shengwangrefreshinterval = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "maxreportnum": {
            maxreportnum = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "challengelimit": {
            // Both VipLimits fields are read with ReadObject and the full type name, unlike the
            // fields elsewhere that pass only a namespace to ReadDynamicObject.
            challengelimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.VipLimits>(_sub_, "xml.cfg.cmd.condition.VipLimits");
            break;
          }
          case "refreshopponentlimit": {
            refreshopponentlimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.VipLimits>(_sub_, "xml.cfg.cmd.condition.VipLimits");
            break;
          }
          case "rankbonus": {
            // Each child of rankbonus becomes one RankBonusList and is appended without clearing
            // the list, so calling Read twice on one instance doubles the entries.
            XmlMarshaller.GetChilds(_sub_).ForEach(_3=>{
              rankbonus.Add(XmlMarshaller.ReadObject<xml.cfg.bonus.RankBonusList>(_3, "xml.cfg.bonus.RankBonusList"));
            });
            break;
          }
          case "awardlist": {
            XmlMarshaller.GetChilds(_sub_).ForEach(_3=>{
              awardlist.Add(XmlMarshaller.ReadObject<ArenaAward>(_3, "xml.cfg.arena.ArenaAward"));
            });
            break;
          }
          case "shengwangsteplist": {
            XmlMarshaller.GetChilds(_sub_).ForEach(_3=>{
              shengwangsteplist.Add(XmlMarshaller.ReadObject<ArenaShengwang>(_3, "xml.cfg.arena.ArenaShengwang"));
            });
            break;
          }
          case "specialawardlist": {
            XmlMarshaller.GetChilds(_sub_).ForEach(_3=>{
              specialawardlist.Add(XmlMarshaller.ReadObject<ArenaSpecialAward>(_3, "xml.cfg.arena.ArenaSpecialAward"));
            });
            break;
          }
          case "ranksteps": {
            XmlMarshaller.GetChilds(_sub_).ForEach(_3=>{
              ranksteps.Add(XmlMarshaller.ReadObject<ArenaRankStep>(_3, "xml.cfg.arena.ArenaRankStep"));
            });
            break;
          }
          }
        }
    }
}}
