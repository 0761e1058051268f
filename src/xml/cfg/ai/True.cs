/*
 * Serializes a BoolExpr with no fields of its own, so Write and Read only defer to the base class
 * and every child element is skipped.
 */
using System.IO;
using System.Xml;
using UnityEngine;
namespace xml.cfg.ai {
public class True : BoolExpr {
  public override void Write(TextWriter _w) {
    base.Write(_w);
  }

    public override void Read(XmlNode _n) {
        base.Read(_n);
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {

          }
        }
    }
}}
