/*
 * Groups indexed polygon regions under one set id. Each child of the regions element becomes one
 * IndexedPolygonRegion, appended in document order. Read never clears the list, so reading twice
 * into one instance doubles it.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.map
{
  public class EctypeRegionSet : XmlMarshaller
  {
    public int id;
    public readonly List<IndexedPolygonRegion> regions = new List<IndexedPolygonRegion>();
    

    public EctypeRegionSet()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "id", id);
      Write<IndexedPolygonRegion>(_1, "regions", regions);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "id": id = ReadInt(_2); break;
          case "regions": GetChilds(_2).ForEach(delegate(XmlNode _3){regions.Add(ReadObject<IndexedPolygonRegion>(_3, "xml.cfg.map.IndexedPolygonRegion"));}); break;
        }
    }
  }
}
