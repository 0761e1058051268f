/*
 * Pairs a level with three MultiBonus rewards for the win, lose and draw outcomes and serializes
 * them. Write emits level, then the three rewards in that order, and Read fills each one by child
 * name.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

namespace xml.cfg.ectype
{
   //等级组配置
   public class TeamFightLevelGroup : XmlMarshaller
   {
      public int level;

      /// <summary>
      /// Each reward is a separate nested object read through ReadObject. Any of the three stays
      /// null when its element is missing, and level stays 0.
      /// </summary>
      public xml.cfg.cmd.action.MultiBonus winbonus;

      public xml.cfg.cmd.action.MultiBonus losebonus;

      public xml.cfg.cmd.action.MultiBonus drawbonus;


      public override void Write(TextWriter _1)
      {
         XmlMarshaller.Write(_1, "level", level);
         XmlMarshaller.Write(_1, "winbonus", winbonus);
         XmlMarshaller.Write(_1, "losebonus", losebonus);
         XmlMarshaller.Write(_1, "drawbonus", drawbonus);
      }

      public override void Read(XmlNode _0)
      {
         // Reading never checks level against other groups. Where these sit in TeamFight's list,
         // their order comes only from the input.
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "level":
               level = XmlMarshaller.ReadInt(_1);
               break;
            case "winbonus":
               winbonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(_1, "xml.cfg.cmd.action.MultiBonus");
               break;
            case "losebonus":
               losebonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(_1, "xml.cfg.cmd.action.MultiBonus");
               break;
            case "drawbonus":
               drawbonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(_1, "xml.cfg.cmd.action.MultiBonus");
               break;
            }
         }
      }
   }
}
