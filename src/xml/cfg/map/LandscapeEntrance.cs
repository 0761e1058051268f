/*
 * Pairs an entrance id with a PolygonRegion; LandScape keeps a list of these. Read fills the two
 * fields by element name and leaves region null if its element is missing.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.map
{
  /// <summary>
  /// 场景入口
  /// </summary>
  public class LandscapeEntrance : XmlMarshaller
  {
    public int id;
    public PolygonRegion region;
    

    public LandscapeEntrance()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "id", id);
      Write(_1, "region", region);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "id": id = ReadInt(_2); break;
          case "region": region = ReadObject<PolygonRegion>(_2, "xml.cfg.map.PolygonRegion"); break;
        }
    }
  }
}
