/*
 * Attaches an integer id to a BezierCurve so that EctypeCurveSet can hold several curves. The
 * curve element is read with ReadObject, and curve stays null if that element is absent.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.map
{
  public class IndexedBezierCurve : XmlMarshaller
  {
    public int id;
    public BezierCurve curve;
    

    public IndexedBezierCurve()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "id", id);
      Write(_1, "curve", curve);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "id": id = ReadInt(_2); break;
          case "curve": curve = ReadObject<BezierCurve>(_2, "xml.cfg.map.BezierCurve"); break;
        }
    }
  }
}
