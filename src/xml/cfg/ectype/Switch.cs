/*
 * Extends Action with an ordered list of Case entries. Write emits the base fields, then the list.
 * After the base read, Read appends one Case for each grandchild of the cases element, keeping
 * document order.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

namespace xml.cfg.ectype
{
   //SwitchUtil或者SwitchWhile
   public class Switch : Action
   {
      /// <summary>
      /// The list is readonly and is never cleared, so repeated Read calls on one instance keep
      /// appending to it.
      /// </summary>
      public readonly List<xml.cfg.ectype.Case> cases = new List<xml.cfg.ectype.Case>();


      public override void Write(TextWriter _1)
      {
         base.Write(_1);
         XmlMarshaller.Write(_1, "cases", this.cases);
      }

      public override void Read(XmlNode _0)
      {
         base.Read(_0);
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "cases":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  cases.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.Case>(_2, "xml.cfg.ectype.Case"));
               }
               break;
            }
         }
      }
   }
}
