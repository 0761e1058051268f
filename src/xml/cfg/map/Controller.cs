/*
 * Pairs an id with a list of deployments. Because Deployment is abstract, each child of the
 * deployments element is read with ReadDynamicObject given only the namespace. The resulting
 * objects are appended to the list, which Read never clears.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.map
{
  public class Controller : XmlMarshaller
  {
    public int id;
    public readonly List<Deployment> deployments = new List<Deployment>();
    

    public Controller()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "id", id);
      Write<Deployment>(_1, "deployments", deployments);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "id": id = ReadInt(_2); break;
          case "deployments": GetChilds(_2).ForEach(delegate(XmlNode _3){deployments.Add(ReadDynamicObject<Deployment>(_3, "xml.cfg.map"));}); break;
        }
    }
  }
}
