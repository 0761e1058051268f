/*
 * An ordered list of BeizerVertex values. Read appends one vertex per child of the vertices
 * element, in document order, and never clears the list, so a second Read on the same instance
 * adds to the existing vertices.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.map
{
  public class BezierCurve : XmlMarshaller
  {
    public readonly List<BeizerVertex> vertices = new List<BeizerVertex>();
    

    public BezierCurve()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write<BeizerVertex>(_1, "vertices", vertices);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "vertices": GetChilds(_2).ForEach(delegate(XmlNode _3){vertices.Add(ReadObject<BeizerVertex>(_3, "xml.cfg.map.BeizerVertex"));}); break;
        }
    }
  }
}
