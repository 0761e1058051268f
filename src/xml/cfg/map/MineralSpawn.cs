/*
 * One mineral entry of a deployment: mineral id, count, a float regeneration cooldown and an int
 * regeneration count. The four fields are written in that order and read by element name, so their
 * order in the data does not matter, and any absent one stays zero.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.map
{
  public class MineralSpawn : XmlMarshaller
  {
    public int mineralid;
    public int count;
    public float regeneratecd;
    public int regeneratecount;
    

    public MineralSpawn()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "mineralid", mineralid);
      Write(_1, "count", count);
      Write(_1, "regeneratecd", regeneratecd);
      Write(_1, "regeneratecount", regeneratecount);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "mineralid": mineralid = ReadInt(_2); break;
          case "count": count = ReadInt(_2); break;
          case "regeneratecd": regeneratecd = ReadFloat(_2); break;
          case "regeneratecount": regeneratecount = ReadInt(_2); break;
        }
    }
  }
}
