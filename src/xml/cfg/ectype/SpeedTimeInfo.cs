/*
 * Pairs two TimeControler objects, open and finish, and serializes them as nested elements. Write
 * emits open before finish, while Read matches by element name, so either may come first in the
 * input. A missing element leaves its field null.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

namespace xml.cfg.ectype
{
   //速通副本时间配置 $ref
   public class SpeedTimeInfo : XmlMarshaller
   {
      public xml.cfg.ectype.TimeControler open;

      public xml.cfg.ectype.TimeControler finish;


      public override void Write(TextWriter _1)
      {
         XmlMarshaller.Write(_1, "open", open);
         XmlMarshaller.Write(_1, "finish", finish);
      }

      public override void Read(XmlNode _0)
      {
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "open":
               open = XmlMarshaller.ReadObject<xml.cfg.ectype.TimeControler>(_1, "xml.cfg.ectype.TimeControler");
               break;
            case "finish":
               finish = XmlMarshaller.ReadObject<xml.cfg.ectype.TimeControler>(_1, "xml.cfg.ectype.TimeControler");
               break;
            }
         }
      }
   }
}
