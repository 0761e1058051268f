/*
 * Holds a texture name and a list of text strings. Every child of the texts element is read with
 * ReadString regardless of that child's own name, and each result is appended in document order.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.map
{
  public class MapLoading : XmlMarshaller
  {
    public string texturename = string.Empty;
    public readonly List<string> texts = new List<string>();
    

    public MapLoading()
    {
          }

    public override void Write(TextWriter _1)
    {
      Write(_1, "texturename", texturename);
      Write<string>(_1, "texts", texts);
    }

    public override void Read(XmlNode _1)
    {
      foreach(XmlNode _2 in GetChilds(_1))
        switch(_2.Name)
        {
          case "texturename": texturename = ReadString(_2); break;
          case "texts": GetChilds(_2).ForEach(delegate(XmlNode _3){texts.Add(ReadString(_3));}); break;
        }
    }
  }
}
