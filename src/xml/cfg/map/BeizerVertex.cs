/*
 * One vertex of a Bezier curve: a position plus left and right control points, each a Vector3.
 * Read fills them from child elements with matching names through ReadObject and the full Vector3
 * type name; a missing element leaves its field unchanged.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.map
{
  public class BeizerVertex : XmlMarshaller
  {
    public Vector3 position;
    public Vector3 leftctrl;
    public Vector3 rightctrl;
    

    public BeizerVertex()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "position", position);
      Write(_1, "leftctrl", leftctrl);
      Write(_1, "rightctrl", rightctrl);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "position": position = ReadObject<Vector3>(_2, "xml.cfg.map.Vector3"); break;
          case "leftctrl": leftctrl = ReadObject<Vector3>(_2, "xml.cfg.map.Vector3"); break;
          case "rightctrl": rightctrl = ReadObject<Vector3>(_2, "xml.cfg.map.Vector3"); break;
        }
    }
  }
}
