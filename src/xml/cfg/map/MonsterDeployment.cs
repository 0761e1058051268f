/*
 * A deployment of monster spawns with an on flag, a location, a patrol type, a patrol path and a
 * regeneration type. Both methods let Deployment handle deploymentid first. Write then emits the
 * flag and the two enum strings before the spawn list, the location and the path, an order that
 * differs from the field declarations. Read dispatches on element names, so it accepts them in any
 * order.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.map
{
  public class MonsterDeployment : Deployment
  {
    public readonly List<MonsterSpawn> monsters = new List<MonsterSpawn>();
    public bool defaulton;
    public DeploymentLocation location;
    public string patroltype;
    public BezierCurve path;
    public string regeneratetype;
    

    public MonsterDeployment()
    {
      // Write checks patroltype against Enums.PatrolType and regeneratetype against
      // Enums.RegenerateType and throws on the first miss. Both defaults therefore pass only if
      // those sets contain "NULL".
      this.patroltype = "NULL";
      this.regeneratetype = "NULL";
          }

    public override void Write(TextWriter _1)
    {
      base.Write(_1);
      Write(_1, "defaulton", defaulton);
      Write(_1, "patroltype", patroltype);
      if (!Enums.PatrolType.Contains(this.patroltype)) throw new Exception("PatrolType.patroltype="+this.patroltype+" isn't valid enum value");
      Write(_1, "regeneratetype", regeneratetype);
      if (!Enums.RegenerateType.Contains(this.regeneratetype)) throw new Exception("RegenerateType.regeneratetype="+this.regeneratetype+" isn't valid enum value");
      Write<MonsterSpawn>(_1, "monsters", monsters);
      Write(_1, "location", location);
      Write(_1, "path", path);
    }

    public override void Read(XmlNode _1)
    {
      base.Read(_1);
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "defaulton": defaulton = ReadBool(_2); break;
          case "patroltype": patroltype = ReadString(_2); break;
          case "regeneratetype": regeneratetype = ReadString(_2); break;
          case "monsters": GetChilds(_2).ForEach(delegate(XmlNode _3){monsters.Add(ReadObject<MonsterSpawn>(_3, "xml.cfg.map.MonsterSpawn"));}); break;
          // ReadDynamicObject is needed here because DeploymentLocation is abstract. The path
          // below is read as a concrete BezierCurve.
          case "location": location = ReadDynamicObject<DeploymentLocation>(_2, "xml.cfg.map"); break;
          case "path": path = ReadObject<BezierCurve>(_2, "xml.cfg.map.BezierCurve"); break;
        }
    }
  }
}
