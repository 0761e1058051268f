/*
 * One level of a speed-run dungeon as XML: Write emits the eleven fields in declaration order, and
 * Read matches child elements by name in any order, filling scalars, nested objects and the four
 * lists.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

namespace xml.cfg.ectype
{
   //速通副本关卡
   public class SpeedLvMsg : XmlMarshaller
   {
      public int id;

      public xml.cfg.cmd.condition.MinMaxLevel lv;

      /// <summary>
      /// The lists are readonly and never replaced, and Read only appends, so reading into the same
      /// instance twice doubles their contents.
      /// </summary>
      public readonly List<int> showbonusid = new List<int>();

      public int ectypeid;

      public int regionid;

      public xml.cfg.map.MonsterSpawn bossref;

      public int bossregion;

      public readonly List<xml.cfg.ectype.SpeedRegionInfo> team1 = new List<xml.cfg.ectype.SpeedRegionInfo>();

      public readonly List<xml.cfg.ectype.SpeedRegionInfo> team2 = new List<xml.cfg.ectype.SpeedRegionInfo>();

      public readonly List<xml.cfg.ectype.SpeedMonsterRefInfo> monsters = new List<xml.cfg.ectype.SpeedMonsterRefInfo>();

      public xml.cfg.ectype.Spell spellmsg;


      public override void Write(TextWriter _1)
      {
         XmlMarshaller.Write(_1, "id", id);
         // A null lv, bossref or spellmsg writes nothing and reads back as null.
         XmlMarshaller.Write(_1, "lv", lv);
         // Ints are written as item elements, and objects as elements named after their class with
         // a type attribute.
         XmlMarshaller.Write(_1, "showbonusid", this.showbonusid);
         XmlMarshaller.Write(_1, "ectypeid", ectypeid);
         XmlMarshaller.Write(_1, "regionid", regionid);
         XmlMarshaller.Write(_1, "bossref", bossref);
         XmlMarshaller.Write(_1, "bossregion", bossregion);
         XmlMarshaller.Write(_1, "team1", this.team1);
         XmlMarshaller.Write(_1, "team2", this.team2);
         XmlMarshaller.Write(_1, "monsters", this.monsters);
         XmlMarshaller.Write(_1, "spellmsg", spellmsg);
      }

      /// <summary>
      /// XmlMarshaller is the direct base, so there is no base.Read to call; unknown element names
      /// fall through the switch.
      /// </summary>
      public override void Read(XmlNode _0)
      {
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "id":
               id = XmlMarshaller.ReadInt(_1);
               break;
            case "lv":
               // ReadObject creates exactly MinMaxLevel; the element's type attribute does not
               // choose the class.
               lv = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinMaxLevel>(_1, "xml.cfg.cmd.condition.MinMaxLevel");
               break;
            case "showbonusid":
               // Every element child of the list counts as an item whatever its tag, and an empty
               // list element adds nothing.
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  showbonusid.Add(XmlMarshaller.ReadInt(_2));
               }
               break;
            case "ectypeid":
               ectypeid = XmlMarshaller.ReadInt(_1);
               break;
            case "regionid":
               regionid = XmlMarshaller.ReadInt(_1);
               break;
            case "bossref":
               bossref = XmlMarshaller.ReadObject<xml.cfg.map.MonsterSpawn>(_1, "xml.cfg.map.MonsterSpawn");
               break;
            case "bossregion":
               bossregion = XmlMarshaller.ReadInt(_1);
               break;
            case "team1":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  // team1 and team2 share the SpeedRegionInfo type and are kept apart only by
                  // their element names.
                  team1.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.SpeedRegionInfo>(_2, "xml.cfg.ectype.SpeedRegionInfo"));
               }
               break;
            case "team2":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  team2.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.SpeedRegionInfo>(_2, "xml.cfg.ectype.SpeedRegionInfo"));
               }
               break;
            case "monsters":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  monsters.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.SpeedMonsterRefInfo>(_2, "xml.cfg.ectype.SpeedMonsterRefInfo"));
               }
               break;
            case "spellmsg":
               spellmsg = XmlMarshaller.ReadObject<xml.cfg.ectype.Spell>(_1, "xml.cfg.ectype.Spell");
               break;
            }
         }
      }
   }
}
