/*
 * Serializes a BoolExpr built from two BoolExpr operands, written after the base fields as
 * condition1 and then condition2.
 */
using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.ai {
public class Xor : BoolExpr {
	public BoolExpr condition1;
	public BoolExpr condition2;
  public override void Write(TextWriter _w) {
    base.Write(_w);
    XmlMarshaller.Write(_w, "condition1", condition1);
    XmlMarshaller.Write(_w, "condition2", condition2);
  }

    public override void Read(XmlNode _n) {
        base.Read(_n);
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {


          case "condition1": {
            // Both operands are read with ReadDynamicObject given the namespace; a missing element
            // leaves that operand null, and a repeated one overwrites the earlier value.
            condition1 = XmlMarshaller.ReadDynamicObject<BoolExpr>(_sub_, "xml.cfg.ai");
            break;
          }
          case "condition2": {
            condition2 = XmlMarshaller.ReadDynamicObject<BoolExpr>(_sub_, "xml.cfg.ai");
            break;
          }
          }
        }
    }
}}
