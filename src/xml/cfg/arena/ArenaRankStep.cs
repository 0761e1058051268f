/*
 * Maps an XML record of three integers, rank, step and randrange, to fields and back, written in
 * that order.
 */
using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.arena {
/**
 * ç«?? æ?? æŽ’ å? ?? å‰? œ?? å¥? åŠ±
 */
public class ArenaRankStep : XmlMarshaller {
  public int rank;
  public int step;
  public int randrange;
  public override void Write(TextWriter _w) {
    XmlMarshaller.Write(_w, "rank", rank);
    XmlMarshaller.Write(_w, "step", step);
    XmlMarshaller.Write(_w, "randrange", randrange);
  }

    /// <summary>
    /// Each child is matched by name, so an element missing from the XML leaves its field at 0, and
    /// with duplicates the last value wins.
    /// </summary>
    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {
          case "rank": {
            rank = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "step": {
            step = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "randrange": {
            randrange = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          }
        }
    }
}}
