/*
 * Holds one monster reference for a stage: a nested MonsterSpawn plus the ints regionid and grade,
 * converted to and from XML. Write emits monsters, regionid and grade in that fixed order. Read
 * walks the child elements by name, so their order in the input does not matter.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

namespace xml.cfg.ectype
{
   //速通副本关卡怪物信息
   public class SpeedMonsterRefInfo : XmlMarshaller
   {
      public xml.cfg.map.MonsterSpawn monsters;

      public int regionid;

      public int grade;


      public override void Write(TextWriter _1)
      {
         XmlMarshaller.Write(_1, "monsters", monsters);
         XmlMarshaller.Write(_1, "regionid", regionid);
         XmlMarshaller.Write(_1, "grade", grade);
      }

      public override void Read(XmlNode _0)
      {
         // A child name that matches no case is skipped. A repeated name overwrites the earlier
         // value, because each case simply assigns.
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "monsters":
               monsters = XmlMarshaller.ReadObject<xml.cfg.map.MonsterSpawn>(_1, "xml.cfg.map.MonsterSpawn");
               break;
            case "regionid":
               regionid = XmlMarshaller.ReadInt(_1);
               break;
            case "grade":
               grade = XmlMarshaller.ReadInt(_1);
               break;
            }
         }
      }
   }
}
