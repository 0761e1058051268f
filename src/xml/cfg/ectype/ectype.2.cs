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

      /// <summary>
      /// Object-typed fields stay null when their element is absent. Write is then handed a null
      /// value for that name.
      /// </summary>
      public xml.cfg.cmd.condition.MinMaxLevel lv;

      /// <summary>
      /// The readonly list is created once per instance. Read only adds to it, so an absent element
      /// leaves it empty rather than null.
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
         XmlMarshaller.Write(_1, "lv", lv);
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

      public override void Read(XmlNode _0)
      {
         // Children are matched by element name, and unknown names are skipped without error, so a
         // misspelled tag leaves its field at the default value. If a scalar element appears
         // twice, the last one wins.
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "id":
               id = XmlMarshaller.ReadInt(_1);
               break;
            case "lv":
               lv = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinMaxLevel>(_1, "xml.cfg.cmd.condition.MinMaxLevel");
               break;
            case "showbonusid":
               // List fields are appended to and never cleared. Calling Read twice on the same
               // instance, or giving the list element twice, concatenates the entries and does not
               // replace them.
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

   //怪物刷新点信息
   public class Spell : XmlMarshaller
   {
      public int refreshtime;

      /// <summary>
      /// The list has no size link to runeinfo. Nothing here requires one entry per position.
      /// </summary>
      public readonly List<xml.cfg.map.Vector2> positions = new List<xml.cfg.map.Vector2>();

      public readonly List<xml.cfg.ectype.RuneInfo> runeinfo = new List<xml.cfg.ectype.RuneInfo>();


      public override void Write(TextWriter _1)
      {
         XmlMarshaller.Write(_1, "refreshtime", refreshtime);
         XmlMarshaller.Write(_1, "positions", this.positions);
         XmlMarshaller.Write(_1, "runeinfo", this.runeinfo);
      }

      public override void Read(XmlNode _0)
      {
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "refreshtime":
               refreshtime = XmlMarshaller.ReadInt(_1);
               break;
            case "positions":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  positions.Add(XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2"));
               }
               break;
            case "runeinfo":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  runeinfo.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.RuneInfo>(_2, "xml.cfg.ectype.RuneInfo"));
               }
               break;
            }
         }
      }
   }

   //星级评定条件信息
   public class StarConditionInfo : XmlMarshaller
   {
      /// <summary>
      /// The default is the literal text "NULL", not a null reference. If it is not a member of the
      /// StarCondition set, a record whose XML omits condition fails on Write even though Read
      /// accepted it.
      /// </summary>
      public string condition = "NULL";

      public string description = string.Empty;

      public int value;


      public override void Write(TextWriter _1)
      {
         XmlMarshaller.Write(_1, "condition", condition);
         // Write emits the condition field before checking it, so an invalid value throws with a
         // partial record already in the writer. Callers must discard or roll back that output.
         if(!xml.cfg.Enums.StarCondition.Contains(condition))
            throw new Exception("StarCondition.condition=" + condition + " isn't valid enum value");
         XmlMarshaller.Write(_1, "description", description);
         XmlMarshaller.Write(_1, "value", value);
      }

      public override void Read(XmlNode _0)
      {
         foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
         {
            switch(_1.Name)
            {
            case "condition":
               // Read does no enum check, so any text is accepted here. An invalid value only
               // surfaces later, when Write throws.
               condition = XmlMarshaller.ReadString(_1);
               break;
            case "description":
               description = XmlMarshaller.ReadString(_1);
               break;
            case "value":
               value = XmlMarshaller.ReadInt(_1);
               break;
            }
         }
      }
   }

   //终止计时器
   public class StopTimer : Action
   {
      public int id;


      public override void Write(TextWriter _1)
      {
         // The base fields are written before id. Write order only mirrors Read loosely, because
         // Read matches by name and not by position.
         base.Write(_1);
         XmlMarshaller.Write(_1, "id", id);
      }

      public override void Read(XmlNode _0)
      {
         // The base fields are read first from the same node, so this loop sees every child again.
         // It picks out only "id", and the base Read is expected to ignore that name as well.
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

   //剧情副本
   public class StoryEctype : XmlMarshaller
   {
      public int id;

      public string storyname = string.Empty;

      public string introduction = string.Empty;

      public int chapter;

      public int section;

      public xml.cfg.cmd.condition.TiLi costtili;

      public xml.cfg.cmd.condition.MinLevel openlevel;

      public int battlepower;

      /// <summary>
      /// The default is the literal text "NULL". A record read without a sweepcondition element
      /// keeps it, and Write accepts it only if the SweepCondition set contains that text.
      /// </summary>
      public string sweepcondition = "NULL";

      public readonly List<xml.cfg.ectype.StarConditionInfo> starcondition = new List<xml.cfg.ectype.StarConditionInfo>();

      public xml.cfg.cmd.action.MultiBonus starbonus;

      public xml.cfg.cmd.action.MultiBonus ectypedrop;

      public xml.cfg.cmd.condition.DayLimit daylimit;

      public string bgmpic = string.Empty;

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
         // The enum check runs after sweepcondition is written. A bad value leaves every field up
         // to sweepcondition in the output before the exception stops the rest.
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
               // No validation happens on read. The SweepCondition check exists only in Write.
               sweepcondition = XmlMarshaller.ReadString(_1);
               break;
            case "starcondition":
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

   //剧情副本布局 $SceneLayout
   public class StoryLayout : XmlMarshaller
   {
      public int id;

      public readonly List<xml.cfg.ectype.Enviroment> enviroments = new List<xml.cfg.ectype.Enviroment>();

      public readonly List<xml.cfg.ectype.Layout> layouts = new List<xml.cfg.ectype.Layout>();

      public int storyexitscene;

      public xml.cfg.map.Vector2 storyexitposition;

      public float exitrotation;


      public override void Write(TextWriter _1)
      {
         XmlMarshaller.Write(_1, "id", id);
         XmlMarshaller.Write(_1, "enviroments", this.enviroments);
         XmlMarshaller.Write(_1, "layouts", this.layouts);
         XmlMarshaller.Write(_1, "storyexitscene", storyexitscene);
         XmlMarshaller.Write(_1, "storyexitposition", storyexitposition);
         XmlMarshaller.Write(_1, "exitrotation", exitrotation);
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
            case "enviroments":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  enviroments.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.Enviroment>(_2, "xml.cfg.ectype.Enviroment"));
               }
               break;
            case "layouts":
               foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
               {
                  layouts.Add(XmlMarshaller.ReadObject<xml.cfg.ectype.Layout>(_2, "xml.cfg.ectype.Layout"));
               }
               break;
            case "storyexitscene":
               storyexitscene = XmlMarshaller.ReadInt(_1);
               break;
            case "storyexitposition":
               storyexitposition = XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_1, "xml.cfg.map.Vector2");
               break;
            case "exitrotation":
               // The rotation is read as a float. Any unit it uses is not fixed by this code.
               exitrotation = XmlMarshaller.ReadFloat(_1);
               break;
            }
         }
      }
   }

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
         // The same node is passed to the base Read and then scanned again here for "time". Both
         // passes visit every child.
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

   //SwitchUtil或者SwitchWhile
   public class Switch : Action
   {
      public readonly List<xml.cfg.ectype.Case> cases = new List<xml.cfg.ectype.Case>();


      public override void Write(TextWriter _1)
      {
         base.Write(_1);
         XmlMarshaller.Write(_1, "cases", this.cases);
      }

      public override void Read(XmlNode _0)
      {
         // The base Read consumes the shared children first. This loop then picks up only the
         // "cases" list.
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

   //SwitchUtil或者SwitchWhile
   public class SwitchUntil : Action
   {
      public readonly List<xml.cfg.ectype.Case> cases = new List<xml.cfg.ectype.Case>();


      public override void Write(TextWriter _1)
      {
         base.Write(_1);
         XmlMarshaller.Write(_1, "cases", this.cases);
      }

      public override void Read(XmlNode _0)
      {
         // This has the same structure as Switch. The two types differ only by class, so consumers
         // tell them apart by type, not by content.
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

   //团队战斗
   public class TeamFight : XmlMarshaller
   {
      public int id;

      public int mainregionid;

      public int airwallregionid;

      public int team1bornregionid;

      public int team2bornregionid;

      /// <summary>
      /// opentimes holds any number of DayTimeRange entries. An empty element leaves the list
      /// empty, and Read adds no rule of its own on top.
      /// </summary>
      public readonly List<xml.cfg.common.DayTimeRange> opentimes = new List<xml.cfg.common.DayTimeRange>();

      public int extrabonustimes;

      public int dailywintimes;

      public xml.cfg.cmd.action.MultiBonus dailywinbonus;

      public int winscore;

      public int losescore;

      public int drawscore;

      /// <summary>
      /// The GradeBonus entries are kept in file order with no deduplication.
      /// </summary>
      public readonly List<xml.cfg.ectype.GradeBonus> weekscorebonus = new List<xml.cfg.ectype.GradeBonus>();

      public int roundtime;

      public int timeouttime;

      public int matchsucccountdown;

      /// <summary>
      /// Each child element is read as one int and appended in document order. Duplicates are kept.
      /// </summary>
      public readonly List<int> roundvipdeltagroup = new List<int>();

      /// <summary>
      /// The levelgroups entries keep document order, because Read appends them in sequence. No
      /// sorting by level happens here, so any lookup that assumes an order depends on the XML.
      /// </summary>
      public readonly List<xml.cfg.ectype.TeamFightLevelGroup> levelgroups = new List<xml.cfg.ectype.TeamFightLevelGroup>();

      public int preparetime;

      public int completeneedkillnum;

      public readonly List<xml.cfg.map.Vector2> bornpositions = new List<xml.cfg.map.Vector2>();

      public readonly List<xml.cfg.map.Vector2> revivepositions = new List<xml.cfg.map.Vector2>();

      public int runefirstrefreshtime;

      /// <summary>
      /// This is the same Spell type that SpeedLvMsg uses for spellmsg, read from the "runeinfo"
      /// element name here.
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
               // weekscorebonus follows the same rule as the other lists: it is appended to and
               // never cleared.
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

   //等级组配置
   public class TeamFightLevelGroup : XmlMarshaller
   {
      public int level;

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
