/*
 * Describes a refresh point as an int refreshtime, a list of map positions and a list of RuneInfo
 * entries. Write emits the scalar, then both lists. Read dispatches on child name and reads every
 * grandchild of a list element as one entry, in document order.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

namespace xml.cfg.ectype
{
   //怪物刷新点信息
   public class Spell : XmlMarshaller
   {
      public int refreshtime;

      /// <summary>
      /// Both lists are readonly and are created with the object. Read only appends to them, so
      /// calling Read twice on one instance duplicates the entries.
      /// </summary>
      public readonly List<xml.cfg.map.Vector2> positions = new List<xml.cfg.map.Vector2>();

      public readonly List<xml.cfg.ectype.RuneInfo> runeinfo = new List<xml.cfg.ectype.RuneInfo>();


      public override void Write(TextWriter _1)
      {
         XmlMarshaller.Write(_1, "refreshtime", refreshtime);
         XmlMarshaller.Write(_1, "positions", this.positions);
         XmlMarshaller.Write(_1, "runeinfo", this.runeinfo);
      }

      public override void Read(XmlNode _0)
      {
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "refreshtime":
               refreshtime = XmlMarshaller.ReadInt(_1);
               break;
            case "positions":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  positions.Add(XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2"));
               }
               break;
            case "runeinfo":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  runeinfo.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.RuneInfo>(_2, "xml.cfg.ectype.RuneInfo"));
               }
               break;
            }
         }
      }
   }
}
