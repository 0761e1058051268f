/*
 * Extends ExeCondition with a single int, time, which is written after the base fields. Read runs
 * the base read over the same children first, then takes only the time element; time stays 0 if
 * that element is absent.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

namespace xml.cfg.ectype
{
   //生存时间
   public class SurviveTime : ExeCondition
   {
      public int time;


      public override void Write(TextWriter _1)
      {
         base.Write(_1);
         XmlMarshaller.Write(_1, "time", time);
      }

      public override void Read(XmlNode _0)
      {
         base.Read(_0);
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "time":
               time = XmlMarshaller.ReadInt(_1);
               break;
            }
         }
      }
   }
}
