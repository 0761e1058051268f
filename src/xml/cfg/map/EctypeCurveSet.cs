/*
 * Groups indexed Bezier curves under one set id. Read appends one IndexedBezierCurve per child of
 * the curves element, in document order. The id inside each curve is stored as read, with no check
 * for duplicates.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.map
{
  public class EctypeCurveSet : XmlMarshaller
  {
    public int id;
    public readonly List<IndexedBezierCurve> curves = new List<IndexedBezierCurve>();
    

    public EctypeCurveSet()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "id", id);
      Write<IndexedBezierCurve>(_1, "curves", curves);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "id": id = ReadInt(_2); break;
          case "curves": GetChilds(_2).ForEach(delegate(XmlNode _3){curves.Add(ReadObject<IndexedBezierCurve>(_3, "xml.cfg.map.IndexedBezierCurve"));}); break;
        }
    }
  }
}
