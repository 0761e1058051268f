/*
 * Describes one story stage and converts it between an object and XML. Its fields are ids, text,
 * chapter and section ints, nested condition objects for cost, minimum level and daily limit, a
 * sweep-condition enum string, a star-condition list, two MultiBonus rewards and an ifend flag.
 * Write emits every field in declaration order and validates sweepcondition against
 * Enums.SweepCondition partway through. Read matches child elements by name and performs no
 * validation at all. Nested objects are built with ReadObject and their full type name.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

namespace xml.cfg.ectype
{
   //剧情副本
   public class StoryEctype : XmlMarshaller
   {
      public int id;

      public string storyname = string.Empty;

      public string introduction = string.Empty;

      public int chapter;

      public int section;

      /// <summary>
      /// An object-typed field stays null when its element is missing from the input. Ints default
      /// to 0, and strings keep their initial value.
      /// </summary>
      public xml.cfg.cmd.condition.TiLi costtili;

      public xml.cfg.cmd.condition.MinLevel openlevel;

      public int battlepower;

      /// <summary>
      /// Starts as the literal "NULL", and Read replaces it only when a sweepcondition element is
      /// present. Write rejects any value that Enums.SweepCondition does not contain.
      /// </summary>
      public string sweepcondition = "NULL";

      public readonly List<xml.cfg.ectype.StarConditionInfo> starcondition = new List<xml.cfg.ectype.StarConditionInfo>();

      public xml.cfg.cmd.action.MultiBonus starbonus;

      public xml.cfg.cmd.action.MultiBonus ectypedrop;

      public xml.cfg.cmd.condition.DayLimit daylimit;

      public string bgmpic = string.Empty;

      /// <summary>
      /// Read with ReadBool; it stays false unless an ifend element sets it.
      /// </summary>
      public bool ifend;


      public override void Write(TextWriter _1)
      {
         XmlMarshaller.Write(_1, "id", id);
         XmlMarshaller.Write(_1, "storyname", storyname);
         XmlMarshaller.Write(_1, "introduction", introduction);
         XmlMarshaller.Write(_1, "chapter", chapter);
         XmlMarshaller.Write(_1, "section", section);
         XmlMarshaller.Write(_1, "costtili", costtili);
         XmlMarshaller.Write(_1, "openlevel", openlevel);
         XmlMarshaller.Write(_1, "battlepower", battlepower);
         XmlMarshaller.Write(_1, "sweepcondition", sweepcondition);
         // The check comes after sweepcondition is written. An invalid value therefore throws with
         // id through sweepcondition already in the writer, and starcondition onward is never
         // written.
         if(!xml.cfg.Enums.SweepCondition.Contains(sweepcondition))
            throw new Exception("SweepCondition.sweepcondition=" + sweepcondition + " isn't valid enum value");
         XmlMarshaller.Write(_1, "starcondition", this.starcondition);
         XmlMarshaller.Write(_1, "starbonus", starbonus);
         XmlMarshaller.Write(_1, "ectypedrop", ectypedrop);
         XmlMarshaller.Write(_1, "daylimit", daylimit);
         XmlMarshaller.Write(_1, "bgmpic", bgmpic);
         XmlMarshaller.Write(_1, "ifend", ifend);
      }

      public override void Read(XmlNode _0)
      {
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "id":
               id = XmlMarshaller.ReadInt(_1);
               break;
            case "storyname":
               storyname = XmlMarshaller.ReadString(_1);
               break;
            case "introduction":
               introduction = XmlMarshaller.ReadString(_1);
               break;
            case "chapter":
               chapter = XmlMarshaller.ReadInt(_1);
               break;
            case "section":
               section = XmlMarshaller.ReadInt(_1);
               break;
            case "costtili":
               costtili = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.TiLi>(_1, "xml.cfg.cmd.condition.TiLi");
               break;
            case "openlevel":
               openlevel = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinLevel>(_1, "xml.cfg.cmd.condition.MinLevel");
               break;
            case "battlepower":
               battlepower = XmlMarshaller.ReadInt(_1);
               break;
            case "sweepcondition":
               sweepcondition = XmlMarshaller.ReadString(_1);
               break;
            case "starcondition":
               // Each grandchild becomes one StarConditionInfo, appended in document order. The
               // list is not cleared first, so entries accumulate over repeated Read calls.
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  starcondition.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.StarConditionInfo>(_2, "xml.cfg.ectype.StarConditionInfo"));
               }
               break;
            case "starbonus":
               starbonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(_1, "xml.cfg.cmd.action.MultiBonus");
               break;
            case "ectypedrop":
               ectypedrop = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(_1, "xml.cfg.cmd.action.MultiBonus");
               break;
            case "daylimit":
               daylimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.DayLimit>(_1, "xml.cfg.cmd.condition.DayLimit");
               break;
            case "bgmpic":
               bgmpic = XmlMarshaller.ReadString(_1);
               break;
            case "ifend":
               ifend = XmlMarshaller.ReadBool(_1);
               break;
            }
         }
      }
   }
}
