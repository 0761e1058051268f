/*
 * Abstract location type with no fields: Write emits nothing and Read matches no child.
 * Deployments read its concrete subtypes through ReadDynamicObject.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.map
{
  public abstract class DeploymentLocation : XmlMarshaller
  {
    

    protected DeploymentLocation()
    {
          }

    public override void Write(TextWriter _1)
    {
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
        }
    }
  }
}
