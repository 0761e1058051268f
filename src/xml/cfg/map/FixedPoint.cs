/*
 * A single placement made of a position and an orientation, both Vector3, written and read as two
 * named child elements. Either field is left unchanged if its element is absent.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.map
{
  public class FixedPoint : XmlMarshaller
  {
    public Vector3 position;
    public Vector3 orientation;
    

    public FixedPoint()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "position", position);
      Write(_1, "orientation", orientation);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "position": position = ReadObject<Vector3>(_2, "xml.cfg.map.Vector3"); break;
          case "orientation": orientation = ReadObject<Vector3>(_2, "xml.cfg.map.Vector3"); break;
        }
    }
  }
}
