/*
 * Pairs a regionid with its needgrade and serializes both ints. Write emits regionid then
 * needgrade, and Read fills them by child-element name, so a missing field keeps its default of 0.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

namespace xml.cfg.ectype
{
   //速通副本挑战营区域信息
   public class SpeedRegionInfo : XmlMarshaller
   {
      public int regionid;

      public int needgrade;


      public override void Write(TextWriter _1)
      {
         XmlMarshaller.Write(_1, "regionid", regionid);
         XmlMarshaller.Write(_1, "needgrade", needgrade);
      }

      public override void Read(XmlNode _0)
      {
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "regionid":
               regionid = XmlMarshaller.ReadInt(_1);
               break;
            case "needgrade":
               needgrade = XmlMarshaller.ReadInt(_1);
               break;
            }
         }
      }
   }
}
