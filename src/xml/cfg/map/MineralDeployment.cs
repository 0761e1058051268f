/*
 * A deployment of mineral spawns at a location. After Deployment reads deploymentid, each child of
 * minerals becomes a MineralSpawn appended in order. Location is read with ReadDynamicObject
 * because DeploymentLocation is abstract, so its concrete type cannot come from the field's
 * declared type.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.map
{
  public class MineralDeployment : Deployment
  {
    public readonly List<MineralSpawn> minerals = new List<MineralSpawn>();
    public DeploymentLocation location;
    

    public MineralDeployment()
    {
          }

    public override void Write(TextWriter _1)
    {
      base.Write(_1);
      Write<MineralSpawn>(_1, "minerals", minerals);
      Write(_1, "location", location);
    }

    public override void Read(XmlNode _1)
    {
      base.Read(_1);
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "minerals": GetChilds(_2).ForEach(delegate(XmlNode _3){minerals.Add(ReadObject<MineralSpawn>(_3, "xml.cfg.map.MineralSpawn"));}); break;
          case "location": location = ReadDynamicObject<DeploymentLocation>(_2, "xml.cfg.map"); break;
        }
    }
  }
}
