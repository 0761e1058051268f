/*
 * Abstract base of the map deployments, holding only deploymentid. MonsterDeployment and
 * MineralDeployment call base Write and Read before handling their own elements.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.map
{
  public abstract class Deployment : XmlMarshaller
  {
    public int deploymentid;
    

    protected Deployment()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "deploymentid", deploymentid);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "deploymentid": deploymentid = ReadInt(_2); break;
        }
    }
  }
}
