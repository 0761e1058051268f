/*
 * Holds the full configuration of one team battle. This covers region ids for the main area, the
 * air wall and two team spawns, plus open time ranges and daily and weekly reward rules. It also
 * covers round and match timings, per-level reward groups, spawn and revive positions, rune
 * refresh settings and evaluation entries. Write emits all fields in declaration order with no
 * validation, and Read fills them by matching each child element's name. Int fields are read
 * directly. The seven lists are filled one entry per child of their container element, and the two
 * single nested objects come from ReadObject.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

namespace xml.cfg.ectype
{
   //团队战斗
   public class TeamFight : XmlMarshaller
   {
      public int id;

      /// <summary>
      /// All four region fields are plain ints. Nothing here checks that they name existing regions
      /// or that they differ from each other.
      /// </summary>
      public int mainregionid;

      public int airwallregionid;

      public int team1bornregionid;

      public int team2bornregionid;

      /// <summary>
      /// The list is empty when the input has no opentimes element. Otherwise each child becomes
      /// one DayTimeRange, in document order.
      /// </summary>
      public readonly List<xml.cfg.common.DayTimeRange> opentimes = new List<xml.cfg.common.DayTimeRange>();

      public int extrabonustimes;

      public int dailywintimes;

      public xml.cfg.cmd.action.MultiBonus dailywinbonus;

      /// <summary>
      /// winscore, losescore and drawscore are stored exactly as given. Neither Read nor Write
      /// enforces any ordering or sign on them.
      /// </summary>
      public int winscore;

      public int losescore;

      public int drawscore;

      /// <summary>
      /// GradeBonus entries are kept in input order; Read does not sort them.
      /// </summary>
      public readonly List<xml.cfg.ectype.GradeBonus> weekscorebonus = new List<xml.cfg.ectype.GradeBonus>();

      /// <summary>
      /// roundtime, timeouttime, matchsucccountdown and preparetime are plain ints, and no unit
      /// conversion happens in this class.
      /// </summary>
      public int roundtime;

      public int timeouttime;

      public int matchsucccountdown;

      /// <summary>
      /// This is the only list of plain ints. Each child of roundvipdeltagroup is parsed with
      /// ReadInt rather than ReadObject, so an entry carries no nested fields.
      /// </summary>
      public readonly List<int> roundvipdeltagroup = new List<int>();

      /// <summary>
      /// Entries keep document order. Read neither sorts them by level nor rejects duplicate
      /// levels.
      /// </summary>
      public readonly List<xml.cfg.ectype.TeamFightLevelGroup> levelgroups = new List<xml.cfg.ectype.TeamFightLevelGroup>();

      public int preparetime;

      public int completeneedkillnum;

      /// <summary>
      /// bornpositions and revivepositions use the same map Vector2 type and are filled
      /// independently, so their counts are not tied to each other.
      /// </summary>
      public readonly List<xml.cfg.map.Vector2> bornpositions = new List<xml.cfg.map.Vector2>();

      public readonly List<xml.cfg.map.Vector2> revivepositions = new List<xml.cfg.map.Vector2>();

      public int runefirstrefreshtime;

      /// <summary>
      /// Reuses Spell, so the rune point carries its own refreshtime, positions and rune list
      /// alongside runefirstrefreshtime here. It stays null if no runeinfo element is present.
      /// </summary>
      public xml.cfg.ectype.Spell runeinfo;

      public readonly List<xml.cfg.ectype.Evaluate> evaluate = new List<xml.cfg.ectype.Evaluate>();


      public override void Write(TextWriter _1)
      {
         XmlMarshaller.Write(_1, "id", id);
         XmlMarshaller.Write(_1, "mainregionid", mainregionid);
         XmlMarshaller.Write(_1, "airwallregionid", airwallregionid);
         XmlMarshaller.Write(_1, "team1bornregionid", team1bornregionid);
         XmlMarshaller.Write(_1, "team2bornregionid", team2bornregionid);
         XmlMarshaller.Write(_1, "opentimes", this.opentimes);
         XmlMarshaller.Write(_1, "extrabonustimes", extrabonustimes);
         XmlMarshaller.Write(_1, "dailywintimes", dailywintimes);
         XmlMarshaller.Write(_1, "dailywinbonus", dailywinbonus);
         XmlMarshaller.Write(_1, "winscore", winscore);
         XmlMarshaller.Write(_1, "losescore", losescore);
         XmlMarshaller.Write(_1, "drawscore", drawscore);
         XmlMarshaller.Write(_1, "weekscorebonus", this.weekscorebonus);
         XmlMarshaller.Write(_1, "roundtime", roundtime);
         XmlMarshaller.Write(_1, "timeouttime", timeouttime);
         XmlMarshaller.Write(_1, "matchsucccountdown", matchsucccountdown);
         XmlMarshaller.Write(_1, "roundvipdeltagroup", this.roundvipdeltagroup);
         XmlMarshaller.Write(_1, "levelgroups", this.levelgroups);
         XmlMarshaller.Write(_1, "preparetime", preparetime);
         XmlMarshaller.Write(_1, "completeneedkillnum", completeneedkillnum);
         XmlMarshaller.Write(_1, "bornpositions", this.bornpositions);
         XmlMarshaller.Write(_1, "revivepositions", this.revivepositions);
         XmlMarshaller.Write(_1, "runefirstrefreshtime", runefirstrefreshtime);
         XmlMarshaller.Write(_1, "runeinfo", runeinfo);
         XmlMarshaller.Write(_1, "evaluate", this.evaluate);
      }

      public override void Read(XmlNode _0)
      {
         // A child name that matches no case falls through the switch untouched. A repeated scalar
         // element overwrites the earlier value, while a repeated list element appends a second
         // batch to the same readonly list.
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "id":
               id = XmlMarshaller.ReadInt(_1);
               break;
            case "mainregionid":
               mainregionid = XmlMarshaller.ReadInt(_1);
               break;
            case "airwallregionid":
               airwallregionid = XmlMarshaller.ReadInt(_1);
               break;
            case "team1bornregionid":
               team1bornregionid = XmlMarshaller.ReadInt(_1);
               break;
            case "team2bornregionid":
               team2bornregionid = XmlMarshaller.ReadInt(_1);
               break;
            case "opentimes":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  opentimes.Add(XmlMarshaller.ReadObject<xml.cfg.common.DayTimeRange>(_2, "xml.cfg.common.DayTimeRange"));
               }
               break;
            case "extrabonustimes":
               extrabonustimes = XmlMarshaller.ReadInt(_1);
               break;
            case "dailywintimes":
               dailywintimes = XmlMarshaller.ReadInt(_1);
               break;
            case "dailywinbonus":
               dailywinbonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(_1, "xml.cfg.cmd.action.MultiBonus");
               break;
            case "winscore":
               winscore = XmlMarshaller.ReadInt(_1);
               break;
            case "losescore":
               losescore = XmlMarshaller.ReadInt(_1);
               break;
            case "drawscore":
               drawscore = XmlMarshaller.ReadInt(_1);
               break;
            case "weekscorebonus":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  weekscorebonus.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.GradeBonus>(_2, "xml.cfg.ectype.GradeBonus"));
               }
               break;
            case "roundtime":
               roundtime = XmlMarshaller.ReadInt(_1);
               break;
            case "timeouttime":
               timeouttime = XmlMarshaller.ReadInt(_1);
               break;
            case "matchsucccountdown":
               matchsucccountdown = XmlMarshaller.ReadInt(_1);
               break;
            case "roundvipdeltagroup":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  // For example, three children whose ReadInt values are 5, 0 and 10 produce the
                  // list [5, 0, 10], in that order.
                  roundvipdeltagroup.Add(XmlMarshaller.ReadInt(_2));
               }
               break;
            case "levelgroups":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  levelgroups.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.TeamFightLevelGroup>(_2, "xml.cfg.ectype.TeamFightLevelGroup"));
               }
               break;
            case "preparetime":
               preparetime = XmlMarshaller.ReadInt(_1);
               break;
            case "completeneedkillnum":
               completeneedkillnum = XmlMarshaller.ReadInt(_1);
               break;
            case "bornpositions":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  bornpositions.Add(XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2"));
               }
               break;
            case "revivepositions":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  revivepositions.Add(XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2"));
               }
               break;
            case "runefirstrefreshtime":
               runefirstrefreshtime = XmlMarshaller.ReadInt(_1);
               break;
            case "runeinfo":
               // This shares its name with Spell's own runeinfo list, but here it is one whole
               // Spell object read from this single element.
               runeinfo = XmlMarshaller.ReadObject<xml.cfg.ectype.Spell>(_1, "xml.cfg.ectype.Spell");
               break;
            case "evaluate":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  evaluate.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.Evaluate>(_2, "xml.cfg.ectype.Evaluate"));
               }
               break;
            }
         }
      }
   }
}
