/*
 * Extends Action with an int id that is written after the base fields. In Read, the base class
 * processes the same child list first, and then only the id element is picked out here.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

namespace xml.cfg.ectype
{
   //终止计时器
   public class StopTimer : Action
   {
      public int id;


      public override void Write(TextWriter _1)
      {
         base.Write(_1);
         XmlMarshaller.Write(_1, "id", id);
      }

      public override void Read(XmlNode _0)
      {
         base.Read(_0);
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "id":
               id = XmlMarshaller.ReadInt(_1);
               break;
            }
         }
      }
   }
}
