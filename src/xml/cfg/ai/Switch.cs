/*
 * Serializes an Expression whose payload is a list of Case entries, handling the base Expression
 * fields before the cases element in both directions.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
namespace xml.cfg.ai {
public class Switch : Expression {
	public readonly List<Case> cases = new List<Case>();
  public override void Write(TextWriter _w) {
    base.Write(_w);
    XmlMarshaller.Write(_w, "cases", cases);
  }

    public override void Read(XmlNode _n) {
        base.Read(_n);
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {


          case "cases": {
            XmlMarshaller.GetChilds(_sub_).ForEach(_3=>{
              // Each entry is read with ReadObject and the full Case type name, not a namespace,
              // and is appended in document order.
              cases.Add(XmlMarshaller.ReadObject<Case>(_3, "xml.cfg.ai.Case"));
            });
            break;
          }
          }
        }
    }
}}
