/*
 * Gives a polygon region an id and three flags, for pk, riding and trade. The flags are read with
 * ReadBool and start false, so leaving an element out of the data leaves that flag false. The
 * polygon itself is a PolygonRegion read through ReadObject.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.map
{
  public class IndexedPolygonRegion : XmlMarshaller
  {
    public int id;
    public bool allowpk;
    public bool allowride;
    public bool allowtrade;
    public PolygonRegion polygon;
    

    public IndexedPolygonRegion()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "id", id);
      Write(_1, "allowpk", allowpk);
      Write(_1, "allowride", allowride);
      Write(_1, "allowtrade", allowtrade);
      Write(_1, "polygon", polygon);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "id": id = ReadInt(_2); break;
          case "allowpk": allowpk = ReadBool(_2); break;
          case "allowride": allowride = ReadBool(_2); break;
          case "allowtrade": allowtrade = ReadBool(_2); break;
          case "polygon": polygon = ReadObject<PolygonRegion>(_2, "xml.cfg.map.PolygonRegion"); break;
        }
    }
  }
}
