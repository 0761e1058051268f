/*
 * Describes one mall entry: an id, the item granted, its bind type, its currency cost, an
 * introduction text and purchase limits. Write emits these as named elements in a fixed order.
 * Read walks the node's children, fills whichever field matches each element name and skips any
 * other name. The class is abstract, so concrete entries such as PocketShop reach these methods
 * through base and then handle their own elements.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.mall
{
  public abstract class Mall : XmlMarshaller
  {
    public const int NPC = 23000057;
    public const int CORNUCOPIANPC = 23000041;
    
    public int id;
    public xml.cfg.cmd.action.OneItem itemid;
    public xml.cfg.cmd.action.BindType bindtype;
    public xml.cfg.cmd.condition.Currency cost;
    /// <summary>
    /// Holds an empty string rather than null until Read replaces it; the object-typed fields stay
    /// null until their element is read.
    /// </summary>
    public string introduce = string.Empty;
    public xml.cfg.cmd.condition.Limits limitlist;
    

    protected Mall()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "id", id);
      Write(_1, "itemid", itemid);
      Write(_1, "bindtype", bindtype);
      Write(_1, "cost", cost);
      Write(_1, "introduce", introduce);
      Write(_1, "limitlist", limitlist);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "id": id = ReadInt(_2); break;
          case "itemid": itemid = ReadObject<xml.cfg.cmd.action.OneItem>(_2, "xml.cfg.cmd.action.OneItem"); break;
          case "bindtype": bindtype = ReadObject<xml.cfg.cmd.action.BindType>(_2, "xml.cfg.cmd.action.BindType"); break;
          case "cost": cost = ReadObject<xml.cfg.cmd.condition.Currency>(_2, "xml.cfg.cmd.condition.Currency"); break;
          case "introduce": introduce = ReadString(_2); break;
          case "limitlist": limitlist = ReadObject<xml.cfg.cmd.condition.Limits>(_2, "xml.cfg.cmd.condition.Limits"); break;
        }
    }
  }
}
