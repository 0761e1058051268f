/*
 * One monster entry of a MonsterDeployment: monster id, count, a float regeneration cooldown and
 * an int regeneration count. It mirrors MineralSpawn field for field except for the id's name.
 * Elements are matched by name, and any absent one leaves its field at zero.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.map
{
  public class MonsterSpawn : XmlMarshaller
  {
    public int monsterid;
    public int count;
    public float regeneratecd;
    public int regeneratecount;
    

    public MonsterSpawn()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "monsterid", monsterid);
      Write(_1, "count", count);
      Write(_1, "regeneratecd", regeneratecd);
      Write(_1, "regeneratecount", regeneratecount);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "monsterid": monsterid = ReadInt(_2); break;
          case "count": count = ReadInt(_2); break;
          case "regeneratecd": regeneratecd = ReadFloat(_2); break;
          case "regeneratecount": regeneratecount = ReadInt(_2); break;
        }
    }
  }
}
