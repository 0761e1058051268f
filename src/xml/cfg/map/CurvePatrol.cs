/*
 * Extends PatrolInfo with a curve set id, a curve id and a patrol type. Both methods run the base
 * class first, so inherited elements are written before these three and are read from the same
 * node. Write throws if patroltype is not in Enums.PatrolType; Read accepts any string.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.map
{
  public class CurvePatrol : PatrolInfo
  {
    public int curversetid;
    public int curverid;
    public string patroltype;
    

    public CurvePatrol()
    {
      // The default must be an entry of Enums.PatrolType for an unread instance to pass Write.
      this.patroltype = "NULL";
          }

    public override void Write(TextWriter _1)
    {
      base.Write(_1);
      Write(_1, "curversetid", curversetid);
      Write(_1, "curverid", curverid);
      Write(_1, "patroltype", patroltype);
      if (!Enums.PatrolType.Contains(this.patroltype)) throw new Exception("PatrolType.patroltype="+this.patroltype+" isn't valid enum value");
    }

    public override void Read(XmlNode _1)
    {
      base.Read(_1);
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "curversetid": curversetid = ReadInt(_2); break;
          case "curverid": curverid = ReadInt(_2); break;
          case "patroltype": patroltype = ReadString(_2); break;
        }
    }
  }
}
