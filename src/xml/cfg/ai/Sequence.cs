/*
 * Serializes an Expression that holds an ordered list of child expressions. In both directions it
 * handles the base Expression fields first and then the exprs element.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
namespace xml.cfg.ai {
public class Sequence : Expression {
	public readonly List<Expression> exprs = new List<Expression>();
  public override void Write(TextWriter _w) {
    base.Write(_w);
    XmlMarshaller.Write(_w, "exprs", exprs);
  }

    public override void Read(XmlNode _n) {
        base.Read(_n);
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {


          case "exprs": {
            XmlMarshaller.GetChilds(_sub_).ForEach(_3=>{
              // Each child is read with ReadDynamicObject, which gets only the namespace, and is
              // appended in document order; the list is never cleared.
              exprs.Add(XmlMarshaller.ReadDynamicObject<Expression>(_3, "xml.cfg.ai"));
            });
            break;
          }
          }
        }
    }
}}
