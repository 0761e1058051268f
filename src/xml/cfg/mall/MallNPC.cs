/*
 * Holds a mall type name and an integer cornucopianpc, written as two elements. Only Write checks
 * the type against Enums.MallType; Read stores any string it finds.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.mall
{
  public class MallNPC : XmlMarshaller
  {
    public const int DISPLAYTIME = 5;
    
    public string malltype;
    public int cornucopianpc;
    

    public MallNPC()
    {
      // Write throws unless Enums.MallType contains the current value, so this default passes only
      // if "NULL" is one of its entries.
      this.malltype = "NULL";
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "malltype", malltype);
      if (!Enums.MallType.Contains(this.malltype)) throw new Exception("MallType.malltype="+this.malltype+" isn't valid enum value");
      Write(_1, "cornucopianpc", cornucopianpc);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "malltype": malltype = ReadString(_2); break;
          case "cornucopianpc": cornucopianpc = ReadInt(_2); break;
        }
    }
  }
}
