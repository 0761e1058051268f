/*
 * Describes one map: its id and scene path plus lists of controllers and entrances. Write emits
 * the two scalars first and then each list under its own element. Read appends one Controller or
 * LandscapeEntrance per child of the matching list element, in document order, and never clears
 * either list. Unknown element names are skipped.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.map
{
  public class LandScape : XmlMarshaller
  {
    public int id;// 地图id
    /// <summary>
    /// Holds an empty string rather than null until Read sets it.
    /// </summary>
    public string scenepath = string.Empty;// 地图文件
    public readonly List<Controller> controllers = new List<Controller>();// 地图控制器
    public readonly List<LandscapeEntrance> entrances = new List<LandscapeEntrance>();// 地图入口
    

    public LandScape()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "id", id);
      Write(_1, "scenepath", scenepath);
      Write<Controller>(_1, "controllers", controllers);
      Write<LandscapeEntrance>(_1, "entrances", entrances);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "id": id = ReadInt(_2); break;
          case "scenepath": scenepath = ReadString(_2); break;
          case "controllers": GetChilds(_2).ForEach(delegate(XmlNode _3){controllers.Add(ReadObject<Controller>(_3, "xml.cfg.map.Controller"));}); break;
          case "entrances": GetChilds(_2).ForEach(delegate(XmlNode _3){entrances.Add(ReadObject<LandscapeEntrance>(_3, "xml.cfg.map.LandscapeEntrance"));}); break;
        }
    }
  }
}
