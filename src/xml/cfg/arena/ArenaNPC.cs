/*
 * Maps an XML record of an int id, a long rank and an int npc_id to fields and back.
 */
using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.arena {
public class ArenaNPC : XmlMarshaller {
  /**
  *  ç«? æ?? åœº çŽ? å®¶ 
  */
	public int id;
  /**
  *  rank
  */
	public long rank;
  /**
  *  å?? å?? å?? åº? id
  */
	public int npc_id;
  public override void Write(TextWriter _w) {
    XmlMarshaller.Write(_w, "id", id);
    XmlMarshaller.Write(_w, "rank", rank);
    XmlMarshaller.Write(_w, "npc_id", npc_id);
  }

    public override void Read(XmlNode _n) {
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {
          case "id": {
            id = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          case "rank": {
            // rank is a long read with ReadLong, so it can hold values beyond the int range,
            // unlike id and npc_id.
            rank = XmlMarshaller.ReadLong(_sub_);
            break;
          }
          case "npc_id": {
            npc_id = XmlMarshaller.ReadInt(_sub_);
            break;
          }
          }
        }
    }
}}
