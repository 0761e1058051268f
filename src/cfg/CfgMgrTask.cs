/*
 * Reads the game's configuration tables from binary .data files into static in-memory lookups.
 * Callers set DataDir.Dir and DataDir.Encoding, then call Load. Load opens each file under Dir in
 * a fixed sequence through DataStream.Create and reads a leading record count with GetInt.
 * Multi-row tables are cleared and refilled in place in readonly Dictionary fields, keyed by a
 * field of each record. Single-row tables must declare a count of exactly one and replace a plain
 * static field. All tables are static and shared, so a failure partway through Load leaves earlier
 * tables reloaded and later ones as they were.
 */
using System;
using System.Collections.Generic;
using System.IO;
using cfg.common;
using cfg.ai;
using cfg.npc;
using cfg.monster;
using cfg.controller;
using cfg.skill;
using cfg.item;

using cfg.map;
using cfg.equip;
using cfg.equip.weapon;
using cfg.bonus;
using cfg.exchange;
using cfg.fight;
using cfg.broadcast;
using cfg.role;
using cfg.mine;

namespace cfg {
    /// <summary>
    /// Holds every loaded table as a static member, so nothing here needs an instance. Other code
    /// reads the fields through the class name once Load has returned.
    /// </summary>
    public class CfgMgrTask
    {
        /// <summary>
        /// Settings that Load reads each time it opens a file. Both are static auto-properties with
        /// no value set here, so they stay null until some caller assigns them before the first
        /// Load.
        /// </summary>
        public class DataDir
        {
            /// <summary>
            /// Root folder joined to each table path by plain string concatenation with a leading
            /// slash. If it is left null, C# concatenation treats null as empty, and every path
            /// then begins with "/common/", "/map/" and so on.
            /// </summary>
            public static string Dir { get; set; }
            /// <summary>
            /// Passed unchanged as the second argument of every DataStream.Create call in Load. How
            /// the string is interpreted is up to DataStream.
            /// </summary>
            public static string Encoding { get; set; }

        };



		/// <summary>
		/// Keyed tables. Each field is readonly, so its Dictionary object is created once with the
		/// class and never replaced. Load only clears and refills the contents, so references to
		/// these dictionaries held elsewhere stay valid across reloads. This one is keyed by
		/// WildcardSex.id.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.WildcardSex> wildcardsex = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.WildcardSex>();
		/// <summary>
		/// Keyed by each Scene's name, a string. The default string comparer is ordinal and
		/// case-sensitive, so a lookup must match the stored name exactly, letter case included.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.String, cfg.map.Scene> scene = new System.Collections.Generic.Dictionary<System.String, cfg.map.Scene>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealItemEffect> annealitemeffect = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealItemEffect>();
		/// <summary>
		/// Keyed by ranktype rather than an id, so the file holds at most one row per rank type.
		/// rankbonus below uses the same key field name, but it is a separate dictionary.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.Rank> rank = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.Rank>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.fight.State> state = new System.Collections.Generic.Dictionary<System.Int32, cfg.fight.State>();
		/// <summary>
		/// Keyed by faction. flyingswordheight is also keyed by a faction field, so a single
		/// faction value can be looked up in both tables.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.role.Profession> profession = new System.Collections.Generic.Dictionary<System.Int32, cfg.role.Profession>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.WildcardProfession> wildcardprofession = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.WildcardProfession>();
		/// <summary>
		/// Filled through DataStream.GetObject rather than a GlobalController constructor, and each
		/// result is cast to GlobalController before it is stored by id.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.controller.GlobalController> globalcontroller = new System.Collections.Generic.Dictionary<System.Int32, cfg.controller.GlobalController>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealBonus> annealbonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealBonus>();
		/// <summary>
		/// Filled the same way as globalcontroller: each row goes through GetObject and a cast to
		/// cfg.ai.AI, then is stored by id.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ai.AI> ai = new System.Collections.Generic.Dictionary<System.Int32, cfg.ai.AI>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.SceneObj> sceneobj = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.SceneObj>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.EctypeRegionSet> ectyperegionset = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.EctypeRegionSet>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipAnneal> equipanneal = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipAnneal>();
		/// <summary>
		/// Keyed by dayscount. monthbonus, beginnerbonus and monthlycard use a field of the same
		/// name as their key, each in its own dictionary.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.ContinuityLogin> continuitylogin = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.ContinuityLogin>();
		/// <summary>
		/// Keyed by level, so there is one AccessoryColor row per level value.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AccessoryColor> accessorycolor = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AccessoryColor>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.broadcast.Broadcast> broadcast = new System.Collections.Generic.Dictionary<System.Int32, cfg.broadcast.Broadcast>();
		/// <summary>
		/// Keyed by equipid, so there is one EquipBindSfx row per equipment id rather than per
		/// record id.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipBindSfx> equipbindsfx = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipBindSfx>();
		/// <summary>
		/// Keyed by career. basicstatus is keyed by a career field as well.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.CareerSkillList> careerskilllist = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.CareerSkillList>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.BeAttackCurve> beattackcurve = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.BeAttackCurve>();
		/// <summary>
		/// Keyed by level. The file must not repeat a level, or Load stops at the second
		/// occurrence.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealRate> annealrate = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealRate>();
		/// <summary>
		/// String-keyed by modelname. modelactions uses the same key field, so one model name can
		/// be looked up in both dictionaries.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.String, cfg.monster.SkillModelBind> skillmodelbind = new System.Collections.Generic.Dictionary<System.String, cfg.monster.SkillModelBind>();
		/// <summary>
		/// Keyed by onlinetimes, so each online-time threshold appears at most once.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.OnlineTimeBonus> onlinetimebonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.OnlineTimeBonus>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.Camera> camera = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.Camera>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.BroadcastType> broadcasttype = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.BroadcastType>();
		/// <summary>
		/// Keyed by type. appendcost on the next line is keyed by a type field too, in a separate
		/// dictionary.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealCost> annealcost = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealCost>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AppendCost> appendcost = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AppendCost>();
		/// <summary>
		/// Keyed by skillid. amuletskilllvl and skilllvlupcost are also keyed by a skillid field.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.SkillDescribe> skilldescribe = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.SkillDescribe>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.CountType> counttype = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.CountType>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.exchange.ExchangeIndex> exchangeindex = new System.Collections.Generic.Dictionary<System.Int32, cfg.exchange.ExchangeIndex>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.monster.Monster> monster = new System.Collections.Generic.Dictionary<System.Int32, cfg.monster.Monster>();
		/// <summary>
		/// Built through GetObject and a cast to ItemBasic, like globalcontroller, ai and equip,
		/// and stored by id.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.item.ItemBasic> itembasic = new System.Collections.Generic.Dictionary<System.Int32, cfg.item.ItemBasic>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Dress> dress = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Dress>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.EctypeCurveSet> ectypecurveset = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.EctypeCurveSet>();
		/// <summary>
		/// String-keyed by modelname, using ordinal case-sensitive matching like the other
		/// string-keyed tables.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.String, cfg.skill.ModelActions> modelactions = new System.Collections.Generic.Dictionary<System.String, cfg.skill.ModelActions>();
		/// <summary>
		/// Keyed by typeid rather than id.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.role.TitleTypeName> titletypename = new System.Collections.Generic.Dictionary<System.Int32, cfg.role.TitleTypeName>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.MonthBonus> monthbonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.MonthBonus>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.BeginnerBonus> beginnerbonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.BeginnerBonus>();
		/// <summary>
		/// Keyed by wishitem, so only one Wish row can exist for each wishitem value.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.Wish> wish = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.Wish>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.PlayerActionCrossFade> playeractioncrossfade = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.PlayerActionCrossFade>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.mine.Mineral> mineral = new System.Collections.Generic.Dictionary<System.Int32, cfg.mine.Mineral>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.RankBonus> rankbonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.RankBonus>();
		/// <summary>
		/// Keyed by bonusid. chargebonus is keyed by a bonusid field as well.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.FamilyBonus> familybonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.FamilyBonus>();
		/// <summary>
		/// Keyed by level, so a caller holding a level value reads its row with a single lookup.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.role.ExpTable> exptable = new System.Collections.Generic.Dictionary<System.Int32, cfg.role.ExpTable>();
		/// <summary>
		/// Keyed by jewelryid.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Jewelry> jewelry = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Jewelry>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.WorldMap> worldmap = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.WorldMap>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.TaskType> tasktype = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.TaskType>();
		/// <summary>
		/// Keyed by jewelrylvl.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.JewelryLvlUp> jewelrylvlup = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.JewelryLvlUp>();
		/// <summary>
		/// String-keyed by texturename.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.String, cfg.map.MapLoading> maploading = new System.Collections.Generic.Dictionary<System.String, cfg.map.MapLoading>();
		/// <summary>
		/// Keyed by voiceid.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.monster.MonsterVoice> monstervoice = new System.Collections.Generic.Dictionary<System.Int32, cfg.monster.MonsterVoice>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipAppend> equipappend = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipAppend>();
		/// <summary>
		/// Keyed by mealtype.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.BaoZi> baozi = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.BaoZi>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.controller.EctypeController> ectypecontroller = new System.Collections.Generic.Dictionary<System.Int32, cfg.controller.EctypeController>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealItemUseLimit> annealitemuselimit = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealItemUseLimit>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.exchange.Exchange> exchange = new System.Collections.Generic.Dictionary<System.Int32, cfg.exchange.Exchange>();
		/// <summary>
		/// Keyed by itemid rather than an id of its own, so there is at most one DropModel per
		/// item.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.DropModel> dropmodel = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.DropModel>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.Skilldmg> skilldmg = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.Skilldmg>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.SceneSFX> scenesfx = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.SceneSFX>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.Drop> drop = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.Drop>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.TimerType> timertype = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.TimerType>();
		/// <summary>
		/// Keyed by attrtype.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.fight.StatusText> statustext = new System.Collections.Generic.Dictionary<System.Int32, cfg.fight.StatusText>();
		/// <summary>
		/// Keyed by jadelvl.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Jade> jade = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Jade>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Riding> riding = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Riding>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.role.Title> title = new System.Collections.Generic.Dictionary<System.Int32, cfg.role.Title>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AmuletSkillLvl> amuletskilllvl = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AmuletSkillLvl>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.JewelryLvlLimit> jewelrylvllimit = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.JewelryLvlLimit>();
		/// <summary>
		/// Keyed by dayscount, like continuitylogin, monthbonus and beginnerbonus.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.MonthlyCard> monthlycard = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.MonthlyCard>();
		/// <summary>
		/// Keyed by faction.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.FlyingSwordHeight> flyingswordheight = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.FlyingSwordHeight>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.weapon.weapon> weapon = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.weapon.weapon>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.Timer> timer = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.Timer>();
		/// <summary>
		/// Keyed by viplevel, so there is one VipBonus row per VIP level value.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.VipBonus> vipbonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.VipBonus>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.TraceCurve> tracecurve = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.TraceCurve>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.SkillLvlupCost> skilllvlupcost = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.SkillLvlupCost>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.npc.NPC> npc = new System.Collections.Generic.Dictionary<System.Int32, cfg.npc.NPC>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealItemCost> annealitemcost = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealItemCost>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AppendlevelLimit> appendlevellimit = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AppendlevelLimit>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.ChargeBonus> chargebonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.ChargeBonus>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipSuits> equipsuits = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipSuits>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.DialogFrame> dialogframe = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.DialogFrame>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.role.BasicStatus> basicstatus = new System.Collections.Generic.Dictionary<System.Int32, cfg.role.BasicStatus>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Fragment> fragment = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Fragment>();
		/// <summary>
		/// Built through GetObject and a cast to cfg.equip.Equip, and stored by id.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Equip> equip = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Equip>();
		/// <summary>
		/// Keyed by sfxid.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.sfxInfo> sfxinfo = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.sfxInfo>();
		/// <summary>
		/// Keyed by requirelvl.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.GrowPlan> growplan = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.GrowPlan>();
		/// <summary>
		/// Keyed by getlevel.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.JewelryGet> jewelryget = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.JewelryGet>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.PassiveSkill> passiveskill = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.PassiveSkill>();
		public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.LandScape> landscape = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.LandScape>();
        /// <summary>
        /// Single-record tables. These are plain mutable static fields, null until Load first
        /// assigns them. Each successful read replaces the whole object instead of clearing it.
        /// </summary>
        public static cfg.fight.BattlePower battlepower;
        public static cfg.role.Revive revive;
        public static cfg.bonus.ContinuityLoginBonus continuityloginbonus;
        public static cfg.role.SenseWord senseword;
        public static cfg.equip.JadeEnhance jadeenhance;
        public static cfg.bonus.BonusConfig bonusconfig;
        public static cfg.role.RoleConfig roleconfig;
        public static cfg.fight.AttrSequence attrsequence;
        public static cfg.equip.AmuletWash amuletwash;
        public static cfg.skill.CustomModelType custommodeltype;
        public static cfg.equip.AccessoryConfig accessoryconfig;
        /// <summary>
        /// Holds the cfg.role.Name record read from role/name.data, not a string.
        /// </summary>
        public static cfg.role.Name name;
        public static cfg.map.Transport transport;
        public static cfg.equip.AmuletConfig amuletconfig;

        /// <summary>
        /// Rebuilds every table from disk in one pass, one block per file, in the fixed order
        /// written below. It returns nothing, so the only sign of failure is an exception. Nothing
        /// is rolled back: tables already read keep their new contents, the table being read may
        /// hold only part of its rows, and later tables keep what they held before. Calling it
        /// again reloads everything.
        /// </summary>
        public static void Load()
        {
            // The path is built by concatenation. For example, Dir "data" gives
            // "data/common/wildcardsex.data". Each table gets its own DataStream, so the read
            // position of one file never affects another.
            DataStream ds = DataStream.Create(DataDir.Dir + "/common/wildcardsex.data", DataDir.Encoding);
		    // Clearing before reading is what lets a second Load succeed. Without it,
		    // Dictionary.Add would throw on the first id already present, and rows removed from
		    // the file would linger in the table.
		    wildcardsex.Clear();
            // Every .data file starts with an int row count, and the rows follow back to back from
            // the current stream position.
            int count = ds.GetInt();
            // Post-decrement tests the old value. With count 3 the test sees 3, 2 and 1, then
            // stops at 0, so exactly three rows are read. A count of 0, or any negative count,
            // reads nothing and leaves the table empty without error.
            while (count-- > 0)
            {
                // The constructor reads its own fields from ds. The next row starts wherever this
                // one stopped reading, so each row must consume exactly its own bytes for the rows
                // after it to line up.
                cfg.common.WildcardSex v =  new cfg.common.WildcardSex(ds);
            
                // Dictionary.Add is used rather than the indexer, so a repeated key throws
                // ArgumentException. With ids 5, 7, 7 the table keeps 5 and the first 7, and Load
                // ends before reading any later table.
                wildcardsex.Add( v.id , v ); 
            }
            // Single-record file. It has the same leading count, but the count is checked against
            // one instead of being looped over.
            DataStream ds_battlepower = DataStream.Create(DataDir.Dir + "/fight/battlepower.data", DataDir.Encoding);
            int batlepowerDataCount = ds_battlepower.GetInt();
            // A count of 0 and a count of 2 both fail here. The check runs before the record is
            // built, so a bad file never replaces the existing battlepower value.
            if (batlepowerDataCount != 1)                   
            {
                  // Every single-record table throws this same message, so the text alone does not
                  // say which file failed.
                  throw new Exception("single config size!=1");
            }
            // Assigning the field swaps the reference in one step. Code that already holds the old
            // object keeps it, and no Clear is needed as with the dictionaries.
            battlepower = new cfg.fight.BattlePower(ds_battlepower);
            DataStream ds_scene = DataStream.Create(DataDir.Dir + "/map/scene.data", DataDir.Encoding);
		    // scene is cleared just before its own file is read, not at the start of Load. If an
		    // earlier table throws, scene keeps its previous contents.
		    scene.Clear();
            int sceneDataCount = ds_scene.GetInt();
            while (sceneDataCount-- > 0)
            {
                cfg.map.Scene v =  new cfg.map.Scene(ds_scene);
            
                // Stored under the record's name string. If a name were null, Dictionary.Add would
                // throw ArgumentNullException; two rows with the same name throw
                // ArgumentException.
                scene.Add( v.name , v ); 
            }
            DataStream ds_annealitemeffect = DataStream.Create(DataDir.Dir + "/equip/annealitemeffect.data", DataDir.Encoding);
		    annealitemeffect.Clear();
            int annealitemeffectDataCount = ds_annealitemeffect.GetInt();
            while (annealitemeffectDataCount-- > 0)
            {
                cfg.equip.AnnealItemEffect v =  new cfg.equip.AnnealItemEffect(ds_annealitemeffect);
            
                annealitemeffect.Add( v.id , v ); 
            }
            DataStream ds_rank = DataStream.Create(DataDir.Dir + "/bonus/rank.data", DataDir.Encoding);
		    rank.Clear();
            int rankDataCount = ds_rank.GetInt();
            while (rankDataCount-- > 0)
            {
                cfg.bonus.Rank v =  new cfg.bonus.Rank(ds_rank);
            
                // Stored under ranktype, so two rows sharing a rank type stop Load even if every
                // other field differs.
                rank.Add( v.ranktype , v ); 
            }
            DataStream ds_revive = DataStream.Create(DataDir.Dir + "/role/revive.data", DataDir.Encoding);
            int reviveDataCount = ds_revive.GetInt();
            if (reviveDataCount != 1)                   
            {
                  throw new Exception("single config size!=1");
            }
            // Replaced only after its count check passes, in the same way as battlepower.
            revive = new cfg.role.Revive(ds_revive);
            DataStream ds_state = DataStream.Create(DataDir.Dir + "/fight/state.data", DataDir.Encoding);
		    state.Clear();
            int stateDataCount = ds_state.GetInt();
            while (stateDataCount-- > 0)
            {
                cfg.fight.State v =  new cfg.fight.State(ds_state);
            
                state.Add( v.id , v ); 
            }
            DataStream ds_profession = DataStream.Create(DataDir.Dir + "/role/profession.data", DataDir.Encoding);
		    profession.Clear();
            int professionDataCount = ds_profession.GetInt();
            while (professionDataCount-- > 0)
            {
                cfg.role.Profession v =  new cfg.role.Profession(ds_profession);
            
                // Stored under faction. A faction appearing twice in profession.data ends Load
                // here.
                profession.Add( v.faction , v ); 
            }
            DataStream ds_wildcardprofession = DataStream.Create(DataDir.Dir + "/common/wildcardprofession.data", DataDir.Encoding);
		    wildcardprofession.Clear();
            int wildcardprofessionDataCount = ds_wildcardprofession.GetInt();
            while (wildcardprofessionDataCount-- > 0)
            {
                cfg.common.WildcardProfession v =  new cfg.common.WildcardProfession(ds_wildcardprofession);
            
                wildcardprofession.Add( v.id , v ); 
            }
            DataStream ds_globalcontroller = DataStream.Create(DataDir.Dir + "/controller/globalcontroller.data", DataDir.Encoding);
		    globalcontroller.Clear();
            int globalcontrollerDataCount = ds_globalcontroller.GetInt();
            while (globalcontrollerDataCount-- > 0)
            {
                // Unlike the constructor-based tables, each row first has a string read from the
                // stream, which C# evaluates before calling GetObject. The object returned is then
                // cast. If that object is not a GlobalController, the explicit cast throws
                // InvalidCastException and Load stops.
                var v =  (cfg.controller.GlobalController)ds_globalcontroller.GetObject(ds_globalcontroller.GetString());
            
                globalcontroller.Add( v.id , v ); 
            }
            DataStream ds_annealbonus = DataStream.Create(DataDir.Dir + "/equip/annealbonus.data", DataDir.Encoding);
		    annealbonus.Clear();
            int annealbonusDataCount = ds_annealbonus.GetInt();
            while (annealbonusDataCount-- > 0)
            {
                cfg.equip.AnnealBonus v =  new cfg.equip.AnnealBonus(ds_annealbonus);
            
                annealbonus.Add( v.id , v ); 
            }
            DataStream ds_ai = DataStream.Create(DataDir.Dir + "/ai/ai.data", DataDir.Encoding);
		    ai.Clear();
            int aiDataCount = ds_ai.GetInt();
            while (aiDataCount-- > 0)
            {
                // Same two-step read as globalcontroller: GetString runs first, and its value is
                // handed to GetObject. The result must be castable to cfg.ai.AI.
                var v =  (cfg.ai.AI)ds_ai.GetObject(ds_ai.GetString());
            
                ai.Add( v.id , v ); 
            }
            DataStream ds_sceneobj = DataStream.Create(DataDir.Dir + "/map/sceneobj.data", DataDir.Encoding);
		    sceneobj.Clear();
            int sceneobjDataCount = ds_sceneobj.GetInt();
            while (sceneobjDataCount-- > 0)
            {
                cfg.map.SceneObj v =  new cfg.map.SceneObj(ds_sceneobj);
            
                sceneobj.Add( v.id , v ); 
            }
            DataStream ds_continuityloginbonus = DataStream.Create(DataDir.Dir + "/bonus/continuityloginbonus.data", DataDir.Encoding);
            int continuityloginbonusDataCount = ds_continuityloginbonus.GetInt();
            if (continuityloginbonusDataCount != 1)                   
            {
                  throw new Exception("single config size!=1");
            }
            // This single-record object comes from bonus/continuityloginbonus.data. It is separate
            // from the keyed continuitylogin table, which is read two blocks later from its own
            // file.
            continuityloginbonus = new cfg.bonus.ContinuityLoginBonus(ds_continuityloginbonus);
            DataStream ds_ectyperegionset = DataStream.Create(DataDir.Dir + "/map/ectyperegionset.data", DataDir.Encoding);
		    ectyperegionset.Clear();
            int ectyperegionsetDataCount = ds_ectyperegionset.GetInt();
            while (ectyperegionsetDataCount-- > 0)
            {
                cfg.map.EctypeRegionSet v =  new cfg.map.EctypeRegionSet(ds_ectyperegionset);
            
                ectyperegionset.Add( v.id , v ); 
            }
            DataStream ds_equipanneal = DataStream.Create(DataDir.Dir + "/equip/equipanneal.data", DataDir.Encoding);
		    equipanneal.Clear();
            int equipannealDataCount = ds_equipanneal.GetInt();
            while (equipannealDataCount-- > 0)
            {
                cfg.equip.EquipAnneal v =  new cfg.equip.EquipAnneal(ds_equipanneal);
            
                equipanneal.Add( v.id , v ); 
            }
            DataStream ds_continuitylogin = DataStream.Create(DataDir.Dir + "/bonus/continuitylogin.data", DataDir.Encoding);
		    continuitylogin.Clear();
            int continuityloginDataCount = ds_continuitylogin.GetInt();
            while (continuityloginDataCount-- > 0)
            {
                cfg.bonus.ContinuityLogin v =  new cfg.bonus.ContinuityLogin(ds_continuitylogin);
            
                // Stored under dayscount, so each day count appears at most once in
                // continuitylogin.data.
                continuitylogin.Add( v.dayscount , v ); 
            }
            DataStream ds_accessorycolor = DataStream.Create(DataDir.Dir + "/equip/accessorycolor.data", DataDir.Encoding);
		    accessorycolor.Clear();
            int accessorycolorDataCount = ds_accessorycolor.GetInt();
            while (accessorycolorDataCount-- > 0)
            {
                cfg.equip.AccessoryColor v =  new cfg.equip.AccessoryColor(ds_accessorycolor);
            
                // Stored under level. A repeated level ends Load with ArgumentException at this
                // Add.
                accessorycolor.Add( v.level , v ); 
            }
            DataStream ds_senseword = DataStream.Create(DataDir.Dir + "/role/senseword.data", DataDir.Encoding);
            int sensewordDataCount = ds_senseword.GetInt();
            if (sensewordDataCount != 1)                   
            {
                  throw new Exception("single config size!=1");
            }
            // Like every single-record table, senseword stays at its previous value, or null on a
            // first Load, if this file's count is not one.
            senseword = new cfg.role.SenseWord(ds_senseword);
            DataStream ds_jadeenhance = DataStream.Create(DataDir.Dir + "/equip/jadeenhance.data", DataDir.Encoding);
            int jadeenhanceDataCount = ds_jadeenhance.GetInt();
            if (jadeenhanceDataCount != 1)                   
            {
                  throw new Exception("single config size!=1");
            }
            jadeenhance = new cfg.equip.JadeEnhance(ds_jadeenhance);
            DataStream ds_bonusconfig = DataStream.Create(DataDir.Dir + "/bonus/bonusconfig.data", DataDir.Encoding);
            int bonusconfigDataCount = ds_bonusconfig.GetInt();
            if (bonusconfigDataCount != 1)                   
            {
                  throw new Exception("single config size!=1");
            }
            // bonusconfig is assigned only here. Any exception in an earlier block leaves it as it
            // was.
            bonusconfig = new cfg.bonus.BonusConfig(ds_bonusconfig);
            DataStream ds_broadcast = DataStream.Create(DataDir.Dir + "/broadcast/broadcast.data", DataDir.Encoding);
		    broadcast.Clear();
            int broadcastDataCount = ds_broadcast.GetInt();
            while (broadcastDataCount-- > 0)
            {
                cfg.broadcast.Broadcast v =  new cfg.broadcast.Broadcast(ds_broadcast);
            
                broadcast.Add( v.id , v ); 
            }
            DataStream ds_equipbindsfx = DataStream.Create(DataDir.Dir + "/equip/equipbindsfx.data", DataDir.Encoding);
		    equipbindsfx.Clear();
            int equipbindsfxDataCount = ds_equipbindsfx.GetInt();
            while (equipbindsfxDataCount-- > 0)
            {
                cfg.equip.EquipBindSfx v =  new cfg.equip.EquipBindSfx(ds_equipbindsfx);
            
                // Stored under equipid. It is this field, not an id, that must be unique within
                // equipbindsfx.data.
                equipbindsfx.Add( v.equipid , v ); 
            }
            DataStream ds_careerskilllist = DataStream.Create(DataDir.Dir + "/skill/careerskilllist.data", DataDir.Encoding);
		    careerskilllist.Clear();
            int careerskilllistDataCount = ds_careerskilllist.GetInt();
            while (careerskilllistDataCount-- > 0)
            {
                cfg.skill.CareerSkillList v =  new cfg.skill.CareerSkillList(ds_careerskilllist);
            
                // Stored under career. Each career value may appear only once in
                // careerskilllist.data.
                careerskilllist.Add( v.career , v ); 
            }
            DataStream ds_roleconfig = DataStream.Create(DataDir.Dir + "/role/roleconfig.data", DataDir.Encoding);
            int roleconfigDataCount = ds_roleconfig.GetInt();
            if (roleconfigDataCount != 1)                   
            {
                  throw new Exception("single config size!=1");
            }
            // roleconfig is replaced only after its count check passes.
            roleconfig = new cfg.role.RoleConfig(ds_roleconfig);
            DataStream ds_beattackcurve = DataStream.Create(DataDir.Dir + "/skill/beattackcurve.data", DataDir.Encoding);
		    beattackcurve.Clear();
            int beattackcurveDataCount = ds_beattackcurve.GetInt();
            while (beattackcurveDataCount-- > 0)
            {
                cfg.skill.BeAttackCurve v =  new cfg.skill.BeAttackCurve(ds_beattackcurve);
            
                beattackcurve.Add( v.id , v ); 
            }
            DataStream ds_annealrate = DataStream.Create(DataDir.Dir + "/equip/annealrate.data", DataDir.Encoding);
		    annealrate.Clear();
            int annealrateDataCount = ds_annealrate.GetInt();
            while (annealrateDataCount-- > 0)
            {
                cfg.equip.AnnealRate v =  new cfg.equip.AnnealRate(ds_annealrate);
            
                // Stored under level.
                annealrate.Add( v.level , v ); 
            }
            DataStream ds_skillmodelbind = DataStream.Create(DataDir.Dir + "/monster/skillmodelbind.data", DataDir.Encoding);
		    skillmodelbind.Clear();
            int skillmodelbindDataCount = ds_skillmodelbind.GetInt();
            while (skillmodelbindDataCount-- > 0)
            {
                cfg.monster.SkillModelBind v =  new cfg.monster.SkillModelBind(ds_skillmodelbind);
            
                // Stored under the modelname string, which is compared ordinally, so "Boss" and
                // "boss" would be two different keys.
                skillmodelbind.Add( v.modelname , v ); 
            }
            DataStream ds_onlinetimebonus = DataStream.Create(DataDir.Dir + "/bonus/onlinetimebonus.data", DataDir.Encoding);
		    onlinetimebonus.Clear();
            int onlinetimebonusDataCount = ds_onlinetimebonus.GetInt();
            while (onlinetimebonusDataCount-- > 0)
            {
                cfg.bonus.OnlineTimeBonus v =  new cfg.bonus.OnlineTimeBonus(ds_onlinetimebonus);
            
                // Stored under onlinetimes.
                onlinetimebonus.Add( v.onlinetimes , v ); 
            }
            DataStream ds_camera = DataStream.Create(DataDir.Dir + "/map/camera.data", DataDir.Encoding);
		    camera.Clear();
            int cameraDataCount = ds_camera.GetInt();
            while (cameraDataCount-- > 0)
            {
                cfg.map.Camera v =  new cfg.map.Camera(ds_camera);
            
                camera.Add( v.id , v ); 
            }
            DataStream ds_broadcasttype = DataStream.Create(DataDir.Dir + "/common/broadcasttype.data", DataDir.Encoding);
		    broadcasttype.Clear();
            int broadcasttypeDataCount = ds_broadcasttype.GetInt();
            while (broadcasttypeDataCount-- > 0)
            {
                cfg.common.BroadcastType v =  new cfg.common.BroadcastType(ds_broadcasttype);
            
                broadcasttype.Add( v.id , v ); 
            }
            DataStream ds_annealcost = DataStream.Create(DataDir.Dir + "/equip/annealcost.data", DataDir.Encoding);
		    annealcost.Clear();
            int annealcostDataCount = ds_annealcost.GetInt();
            while (annealcostDataCount-- > 0)
            {
                cfg.equip.AnnealCost v =  new cfg.equip.AnnealCost(ds_annealcost);
            
                // Stored under type. annealcost.data and appendcost.data are checked for repeats
                // independently, since each file fills its own dictionary.
                annealcost.Add( v.type , v ); 
            }
            DataStream ds_appendcost = DataStream.Create(DataDir.Dir + "/equip/appendcost.data", DataDir.Encoding);
		    appendcost.Clear();
            int appendcostDataCount = ds_appendcost.GetInt();
            while (appendcostDataCount-- > 0)
            {
                cfg.equip.AppendCost v =  new cfg.equip.AppendCost(ds_appendcost);
            
                // Stored under type in appendcost.
                appendcost.Add( v.type , v ); 
            }
            DataStream ds_skilldescribe = DataStream.Create(DataDir.Dir + "/skill/skilldescribe.data", DataDir.Encoding);
		    skilldescribe.Clear();
            int skilldescribeDataCount = ds_skilldescribe.GetInt();
            while (skilldescribeDataCount-- > 0)
            {
                cfg.skill.SkillDescribe v =  new cfg.skill.SkillDescribe(ds_skilldescribe);
            
                // Stored under skillid.
                skilldescribe.Add( v.skillid , v ); 
            }
            DataStream ds_counttype = DataStream.Create(DataDir.Dir + "/common/counttype.data", DataDir.Encoding);
		    counttype.Clear();
            int counttypeDataCount = ds_counttype.GetInt();
            while (counttypeDataCount-- > 0)
            {
                cfg.common.CountType v =  new cfg.common.CountType(ds_counttype);
            
                counttype.Add( v.id , v ); 
            }
            DataStream ds_exchangeindex = DataStream.Create(DataDir.Dir + "/exchange/exchangeindex.data", DataDir.Encoding);
		    exchangeindex.Clear();
            int exchangeindexDataCount = ds_exchangeindex.GetInt();
            while (exchangeindexDataCount-- > 0)
            {
                cfg.exchange.ExchangeIndex v =  new cfg.exchange.ExchangeIndex(ds_exchangeindex);
            
                exchangeindex.Add( v.id , v ); 
            }
            DataStream ds_monster = DataStream.Create(DataDir.Dir + "/monster/monster.data", DataDir.Encoding);
		    monster.Clear();
            int monsterDataCount = ds_monster.GetInt();
            while (monsterDataCount-- > 0)
            {
                cfg.monster.Monster v =  new cfg.monster.Monster(ds_monster);
            
                monster.Add( v.id , v ); 
            }
            DataStream ds_itembasic = DataStream.Create(DataDir.Dir + "/item/itembasic.data", DataDir.Encoding);
		    itembasic.Clear();
            int itembasicDataCount = ds_itembasic.GetInt();
            while (itembasicDataCount-- > 0)
            {
                // Read through GetString and GetObject like globalcontroller. A row whose object
                // cannot be cast to ItemBasic throws InvalidCastException before anything is added
                // for it.
                var v =  (cfg.item.ItemBasic)ds_itembasic.GetObject(ds_itembasic.GetString());
            
                itembasic.Add( v.id , v ); 
            }
            DataStream ds_dress = DataStream.Create(DataDir.Dir + "/equip/dress.data", DataDir.Encoding);
		    dress.Clear();
            int dressDataCount = ds_dress.GetInt();
            while (dressDataCount-- > 0)
            {
                cfg.equip.Dress v =  new cfg.equip.Dress(ds_dress);
            
                dress.Add( v.id , v ); 
            }
            DataStream ds_ectypecurveset = DataStream.Create(DataDir.Dir + "/map/ectypecurveset.data", DataDir.Encoding);
		    ectypecurveset.Clear();
            int ectypecurvesetDataCount = ds_ectypecurveset.GetInt();
            while (ectypecurvesetDataCount-- > 0)
            {
                cfg.map.EctypeCurveSet v =  new cfg.map.EctypeCurveSet(ds_ectypecurveset);
            
                ectypecurveset.Add( v.id , v ); 
            }
            DataStream ds_modelactions = DataStream.Create(DataDir.Dir + "/skill/modelactions.data", DataDir.Encoding);
		    modelactions.Clear();
            int modelactionsDataCount = ds_modelactions.GetInt();
            while (modelactionsDataCount-- > 0)
            {
                cfg.skill.ModelActions v =  new cfg.skill.ModelActions(ds_modelactions);
            
                // Stored under modelname, the same key field as skillmodelbind, but in this
                // separate dictionary.
                modelactions.Add( v.modelname , v ); 
            }
            DataStream ds_titletypename = DataStream.Create(DataDir.Dir + "/role/titletypename.data", DataDir.Encoding);
		    titletypename.Clear();
            int titletypenameDataCount = ds_titletypename.GetInt();
            while (titletypenameDataCount-- > 0)
            {
                cfg.role.TitleTypeName v =  new cfg.role.TitleTypeName(ds_titletypename);
            
                // Stored under typeid.
                titletypename.Add( v.typeid , v ); 
            }
            DataStream ds_monthbonus = DataStream.Create(DataDir.Dir + "/bonus/monthbonus.data", DataDir.Encoding);
		    monthbonus.Clear();
            int monthbonusDataCount = ds_monthbonus.GetInt();
            while (monthbonusDataCount-- > 0)
            {
                cfg.bonus.MonthBonus v =  new cfg.bonus.MonthBonus(ds_monthbonus);
            
                // Stored under dayscount.
                monthbonus.Add( v.dayscount , v ); 
            }
            DataStream ds_beginnerbonus = DataStream.Create(DataDir.Dir + "/bonus/beginnerbonus.data", DataDir.Encoding);
		    beginnerbonus.Clear();
            int beginnerbonusDataCount = ds_beginnerbonus.GetInt();
            while (beginnerbonusDataCount-- > 0)
            {
                cfg.bonus.BeginnerBonus v =  new cfg.bonus.BeginnerBonus(ds_beginnerbonus);
            
                // Stored under dayscount in beginnerbonus. A day count already used in monthbonus
                // is allowed here, since the two tables are separate dictionaries.
                beginnerbonus.Add( v.dayscount , v ); 
            }
            DataStream ds_wish = DataStream.Create(DataDir.Dir + "/bonus/wish.data", DataDir.Encoding);
		    wish.Clear();
            int wishDataCount = ds_wish.GetInt();
            while (wishDataCount-- > 0)
            {
                cfg.bonus.Wish v =  new cfg.bonus.Wish(ds_wish);
            
                // Stored under wishitem.
                wish.Add( v.wishitem , v ); 
            }
            DataStream ds_attrsequence = DataStream.Create(DataDir.Dir + "/fight/attrsequence.data", DataDir.Encoding);
            int attrsequenceDataCount = ds_attrsequence.GetInt();
            if (attrsequenceDataCount != 1)                   
            {
                  throw new Exception("single config size!=1");
            }
            // attrsequence is replaced only after its count check passes.
            attrsequence = new cfg.fight.AttrSequence(ds_attrsequence);
            DataStream ds_playeractioncrossfade = DataStream.Create(DataDir.Dir + "/skill/playeractioncrossfade.data", DataDir.Encoding);
		    playeractioncrossfade.Clear();
            int playeractioncrossfadeDataCount = ds_playeractioncrossfade.GetInt();
            while (playeractioncrossfadeDataCount-- > 0)
            {
                cfg.skill.PlayerActionCrossFade v =  new cfg.skill.PlayerActionCrossFade(ds_playeractioncrossfade);
            
                playeractioncrossfade.Add( v.id , v ); 
            }
            DataStream ds_mineral = DataStream.Create(DataDir.Dir + "/mine/mineral.data", DataDir.Encoding);
		    mineral.Clear();
            int mineralDataCount = ds_mineral.GetInt();
            while (mineralDataCount-- > 0)
            {
                cfg.mine.Mineral v =  new cfg.mine.Mineral(ds_mineral);
            
                mineral.Add( v.id , v ); 
            }
            DataStream ds_rankbonus = DataStream.Create(DataDir.Dir + "/bonus/rankbonus.data", DataDir.Encoding);
		    rankbonus.Clear();
            int rankbonusDataCount = ds_rankbonus.GetInt();
            while (rankbonusDataCount-- > 0)
            {
                cfg.bonus.RankBonus v =  new cfg.bonus.RankBonus(ds_rankbonus);
            
                // Stored under ranktype, in a separate dictionary from rank.
                rankbonus.Add( v.ranktype , v ); 
            }
            DataStream ds_familybonus = DataStream.Create(DataDir.Dir + "/bonus/familybonus.data", DataDir.Encoding);
		    familybonus.Clear();
            int familybonusDataCount = ds_familybonus.GetInt();
            while (familybonusDataCount-- > 0)
            {
                cfg.bonus.FamilyBonus v =  new cfg.bonus.FamilyBonus(ds_familybonus);
            
                // Stored under bonusid.
                familybonus.Add( v.bonusid , v ); 
            }
            DataStream ds_exptable = DataStream.Create(DataDir.Dir + "/role/exptable.data", DataDir.Encoding);
		    exptable.Clear();
            int exptableDataCount = ds_exptable.GetInt();
            while (exptableDataCount-- > 0)
            {
                cfg.role.ExpTable v =  new cfg.role.ExpTable(ds_exptable);
            
                // Stored under level. For example, a file with levels 1, 2, 3 yields three
                // entries, and looking up a level that is not in the file throws
                // KeyNotFoundException through the indexer.
                exptable.Add( v.level , v ); 
            }
            DataStream ds_jewelry = DataStream.Create(DataDir.Dir + "/equip/jewelry.data", DataDir.Encoding);
		    jewelry.Clear();
            int jewelryDataCount = ds_jewelry.GetInt();
            while (jewelryDataCount-- > 0)
            {
                cfg.equip.Jewelry v =  new cfg.equip.Jewelry(ds_jewelry);
            
                // Stored under jewelryid.
                jewelry.Add( v.jewelryid , v ); 
            }
            DataStream ds_worldmap = DataStream.Create(DataDir.Dir + "/map/worldmap.data", DataDir.Encoding);
		    worldmap.Clear();
            int worldmapDataCount = ds_worldmap.GetInt();
            while (worldmapDataCount-- > 0)
            {
                cfg.map.WorldMap v =  new cfg.map.WorldMap(ds_worldmap);
            
                worldmap.Add( v.id , v ); 
            }
            DataStream ds_tasktype = DataStream.Create(DataDir.Dir + "/common/tasktype.data", DataDir.Encoding);
		    tasktype.Clear();
            int tasktypeDataCount = ds_tasktype.GetInt();
            while (tasktypeDataCount-- > 0)
            {
                cfg.common.TaskType v =  new cfg.common.TaskType(ds_tasktype);
            
                tasktype.Add( v.id , v ); 
            }
            DataStream ds_amuletwash = DataStream.Create(DataDir.Dir + "/equip/amuletwash.data", DataDir.Encoding);
            int amuletwashDataCount = ds_amuletwash.GetInt();
            if (amuletwashDataCount != 1)                   
            {
                  throw new Exception("single config size!=1");
            }
            // amuletwash is replaced only when its count check passes.
            amuletwash = new cfg.equip.AmuletWash(ds_amuletwash);
            DataStream ds_custommodeltype = DataStream.Create(DataDir.Dir + "/skill/custommodeltype.data", DataDir.Encoding);
            int custommodeltypeDataCount = ds_custommodeltype.GetInt();
            if (custommodeltypeDataCount != 1)                   
            {
                  throw new Exception("single config size!=1");
            }
            // custommodeltype follows the same single-record rule, and its previous object stays
            // in place if the check throws.
            custommodeltype = new cfg.skill.CustomModelType(ds_custommodeltype);
            DataStream ds_jewelrylvlup = DataStream.Create(DataDir.Dir + "/equip/jewelrylvlup.data", DataDir.Encoding);
		    jewelrylvlup.Clear();
            int jewelrylvlupDataCount = ds_jewelrylvlup.GetInt();
            while (jewelrylvlupDataCount-- > 0)
            {
                cfg.equip.JewelryLvlUp v =  new cfg.equip.JewelryLvlUp(ds_jewelrylvlup);
            
                // Stored under jewelrylvl.
                jewelrylvlup.Add( v.jewelrylvl , v ); 
            }
            DataStream ds_maploading = DataStream.Create(DataDir.Dir + "/map/maploading.data", DataDir.Encoding);
		    maploading.Clear();
            int maploadingDataCount = ds_maploading.GetInt();
            while (maploadingDataCount-- > 0)
            {
                cfg.map.MapLoading v =  new cfg.map.MapLoading(ds_maploading);
            
                // Stored under texturename, a string key.
                maploading.Add( v.texturename , v ); 
            }
            DataStream ds_monstervoice = DataStream.Create(DataDir.Dir + "/monster/monstervoice.data", DataDir.Encoding);
		    monstervoice.Clear();
            int monstervoiceDataCount = ds_monstervoice.GetInt();
            while (monstervoiceDataCount-- > 0)
            {
                cfg.monster.MonsterVoice v =  new cfg.monster.MonsterVoice(ds_monstervoice);
            
                // Stored under voiceid.
                monstervoice.Add( v.voiceid , v ); 
            }
            DataStream ds_equipappend = DataStream.Create(DataDir.Dir + "/equip/equipappend.data", DataDir.Encoding);
		    equipappend.Clear();
            int equipappendDataCount = ds_equipappend.GetInt();
            while (equipappendDataCount-- > 0)
            {
                cfg.equip.EquipAppend v =  new cfg.equip.EquipAppend(ds_equipappend);
            
                equipappend.Add( v.id , v ); 
            }
            DataStream ds_baozi = DataStream.Create(DataDir.Dir + "/bonus/baozi.data", DataDir.Encoding);
		    baozi.Clear();
            int baoziDataCount = ds_baozi.GetInt();
            while (baoziDataCount-- > 0)
            {
                cfg.bonus.BaoZi v =  new cfg.bonus.BaoZi(ds_baozi);
            
                // Stored under mealtype.
                baozi.Add( v.mealtype , v ); 
            }
            DataStream ds_ectypecontroller = DataStream.Create(DataDir.Dir + "/controller/ectypecontroller.data", DataDir.Encoding);
		    ectypecontroller.Clear();
            int ectypecontrollerDataCount = ds_ectypecontroller.GetInt();
            while (ectypecontrollerDataCount-- > 0)
            {
                cfg.controller.EctypeController v =  new cfg.controller.EctypeController(ds_ectypecontroller);
            
                ectypecontroller.Add( v.id , v ); 
            }
            DataStream ds_accessoryconfig = DataStream.Create(DataDir.Dir + "/equip/accessoryconfig.data", DataDir.Encoding);
            int accessoryconfigDataCount = ds_accessoryconfig.GetInt();
            if (accessoryconfigDataCount != 1)                   
            {
                  throw new Exception("single config size!=1");
            }
            // accessoryconfig is a single record, distinct from the keyed accessorycolor table
            // read earlier.
            accessoryconfig = new cfg.equip.AccessoryConfig(ds_accessoryconfig);
            DataStream ds_annealitemuselimit = DataStream.Create(DataDir.Dir + "/equip/annealitemuselimit.data", DataDir.Encoding);
		    annealitemuselimit.Clear();
            int annealitemuselimitDataCount = ds_annealitemuselimit.GetInt();
            while (annealitemuselimitDataCount-- > 0)
            {
                cfg.equip.AnnealItemUseLimit v =  new cfg.equip.AnnealItemUseLimit(ds_annealitemuselimit);
            
                annealitemuselimit.Add( v.id , v ); 
            }
            DataStream ds_name = DataStream.Create(DataDir.Dir + "/role/name.data", DataDir.Encoding);
            int nameDataCount = ds_name.GetInt();
            if (nameDataCount != 1)                   
            {
                  throw new Exception("single config size!=1");
            }
            // Assigns the single Name record to the static field name.
            name = new cfg.role.Name(ds_name);
            DataStream ds_exchange = DataStream.Create(DataDir.Dir + "/exchange/exchange.data", DataDir.Encoding);
		    exchange.Clear();
            int exchangeDataCount = ds_exchange.GetInt();
            while (exchangeDataCount-- > 0)
            {
                cfg.exchange.Exchange v =  new cfg.exchange.Exchange(ds_exchange);
            
                // Stored under id. exchangeindex, read earlier, is a separate table with its own
                // ids.
                exchange.Add( v.id , v ); 
            }
            DataStream ds_dropmodel = DataStream.Create(DataDir.Dir + "/bonus/dropmodel.data", DataDir.Encoding);
		    dropmodel.Clear();
            int dropmodelDataCount = ds_dropmodel.GetInt();
            while (dropmodelDataCount-- > 0)
            {
                cfg.bonus.DropModel v =  new cfg.bonus.DropModel(ds_dropmodel);
            
                // Stored under itemid. A second row for the same item ends Load rather than
                // overriding the first.
                dropmodel.Add( v.itemid , v ); 
            }
            DataStream ds_skilldmg = DataStream.Create(DataDir.Dir + "/skill/skilldmg.data", DataDir.Encoding);
		    skilldmg.Clear();
            int skilldmgDataCount = ds_skilldmg.GetInt();
            while (skilldmgDataCount-- > 0)
            {
                cfg.skill.Skilldmg v =  new cfg.skill.Skilldmg(ds_skilldmg);
            
                skilldmg.Add( v.id , v ); 
            }
            DataStream ds_scenesfx = DataStream.Create(DataDir.Dir + "/map/scenesfx.data", DataDir.Encoding);
		    scenesfx.Clear();
            int scenesfxDataCount = ds_scenesfx.GetInt();
            while (scenesfxDataCount-- > 0)
            {
                cfg.map.SceneSFX v =  new cfg.map.SceneSFX(ds_scenesfx);
            
                scenesfx.Add( v.id , v ); 
            }
            DataStream ds_drop = DataStream.Create(DataDir.Dir + "/bonus/drop.data", DataDir.Encoding);
		    drop.Clear();
            int dropDataCount = ds_drop.GetInt();
            while (dropDataCount-- > 0)
            {
                cfg.bonus.Drop v =  new cfg.bonus.Drop(ds_drop);
            
                // Stored under id. drop and dropmodel are separate dictionaries read from separate
                // files.
                drop.Add( v.id , v ); 
            }
            DataStream ds_timertype = DataStream.Create(DataDir.Dir + "/common/timertype.data", DataDir.Encoding);
		    timertype.Clear();
            int timertypeDataCount = ds_timertype.GetInt();
            while (timertypeDataCount-- > 0)
            {
                cfg.common.TimerType v =  new cfg.common.TimerType(ds_timertype);
            
                timertype.Add( v.id , v ); 
            }
            DataStream ds_statustext = DataStream.Create(DataDir.Dir + "/fight/statustext.data", DataDir.Encoding);
		    statustext.Clear();
            int statustextDataCount = ds_statustext.GetInt();
            while (statustextDataCount-- > 0)
            {
                cfg.fight.StatusText v =  new cfg.fight.StatusText(ds_statustext);
            
                // Stored under attrtype.
                statustext.Add( v.attrtype , v ); 
            }
            DataStream ds_jade = DataStream.Create(DataDir.Dir + "/equip/jade.data", DataDir.Encoding);
		    jade.Clear();
            int jadeDataCount = ds_jade.GetInt();
            while (jadeDataCount-- > 0)
            {
                cfg.equip.Jade v =  new cfg.equip.Jade(ds_jade);
            
                // Stored under jadelvl.
                jade.Add( v.jadelvl , v ); 
            }
            DataStream ds_riding = DataStream.Create(DataDir.Dir + "/equip/riding.data", DataDir.Encoding);
		    riding.Clear();
            int ridingDataCount = ds_riding.GetInt();
            while (ridingDataCount-- > 0)
            {
                cfg.equip.Riding v =  new cfg.equip.Riding(ds_riding);
            
                riding.Add( v.id , v ); 
            }
            DataStream ds_title = DataStream.Create(DataDir.Dir + "/role/title.data", DataDir.Encoding);
		    title.Clear();
            int titleDataCount = ds_title.GetInt();
            while (titleDataCount-- > 0)
            {
                cfg.role.Title v =  new cfg.role.Title(ds_title);
            
                title.Add( v.id , v ); 
            }
            DataStream ds_amuletskilllvl = DataStream.Create(DataDir.Dir + "/equip/amuletskilllvl.data", DataDir.Encoding);
		    amuletskilllvl.Clear();
            int amuletskilllvlDataCount = ds_amuletskilllvl.GetInt();
            while (amuletskilllvlDataCount-- > 0)
            {
                cfg.equip.AmuletSkillLvl v =  new cfg.equip.AmuletSkillLvl(ds_amuletskilllvl);
            
                // Stored under skillid.
                amuletskilllvl.Add( v.skillid , v ); 
            }
            DataStream ds_jewelrylvllimit = DataStream.Create(DataDir.Dir + "/equip/jewelrylvllimit.data", DataDir.Encoding);
		    jewelrylvllimit.Clear();
            int jewelrylvllimitDataCount = ds_jewelrylvllimit.GetInt();
            while (jewelrylvllimitDataCount-- > 0)
            {
                cfg.equip.JewelryLvlLimit v =  new cfg.equip.JewelryLvlLimit(ds_jewelrylvllimit);
            
                // Stored under level.
                jewelrylvllimit.Add( v.level , v ); 
            }
            DataStream ds_monthlycard = DataStream.Create(DataDir.Dir + "/bonus/monthlycard.data", DataDir.Encoding);
		    monthlycard.Clear();
            int monthlycardDataCount = ds_monthlycard.GetInt();
            while (monthlycardDataCount-- > 0)
            {
                cfg.bonus.MonthlyCard v =  new cfg.bonus.MonthlyCard(ds_monthlycard);
            
                // Stored under dayscount.
                monthlycard.Add( v.dayscount , v ); 
            }
            DataStream ds_flyingswordheight = DataStream.Create(DataDir.Dir + "/equip/flyingswordheight.data", DataDir.Encoding);
		    flyingswordheight.Clear();
            int flyingswordheightDataCount = ds_flyingswordheight.GetInt();
            while (flyingswordheightDataCount-- > 0)
            {
                cfg.equip.FlyingSwordHeight v =  new cfg.equip.FlyingSwordHeight(ds_flyingswordheight);
            
                // Stored under faction.
                flyingswordheight.Add( v.faction , v ); 
            }
            DataStream ds_weapon = DataStream.Create(DataDir.Dir + "/equip/weapon.data", DataDir.Encoding);
		    weapon.Clear();
            int weaponDataCount = ds_weapon.GetInt();
            while (weaponDataCount-- > 0)
            {
                // The value type is spelled fully qualified, as cfg.equip.weapon.weapon, and rows
                // are stored by id.
                cfg.equip.weapon.weapon v =  new cfg.equip.weapon.weapon(ds_weapon);
            
                weapon.Add( v.id , v ); 
            }
            DataStream ds_timer = DataStream.Create(DataDir.Dir + "/common/timer.data", DataDir.Encoding);
		    timer.Clear();
            int timerDataCount = ds_timer.GetInt();
            while (timerDataCount-- > 0)
            {
                cfg.common.Timer v =  new cfg.common.Timer(ds_timer);
            
                timer.Add( v.id , v ); 
            }
            DataStream ds_vipbonus = DataStream.Create(DataDir.Dir + "/bonus/vipbonus.data", DataDir.Encoding);
		    vipbonus.Clear();
            int vipbonusDataCount = ds_vipbonus.GetInt();
            while (vipbonusDataCount-- > 0)
            {
                cfg.bonus.VipBonus v =  new cfg.bonus.VipBonus(ds_vipbonus);
            
                // Stored under viplevel.
                vipbonus.Add( v.viplevel , v ); 
            }
            DataStream ds_tracecurve = DataStream.Create(DataDir.Dir + "/skill/tracecurve.data", DataDir.Encoding);
		    tracecurve.Clear();
            int tracecurveDataCount = ds_tracecurve.GetInt();
            while (tracecurveDataCount-- > 0)
            {
                cfg.skill.TraceCurve v =  new cfg.skill.TraceCurve(ds_tracecurve);
            
                tracecurve.Add( v.id , v ); 
            }
            DataStream ds_skilllvlupcost = DataStream.Create(DataDir.Dir + "/skill/skilllvlupcost.data", DataDir.Encoding);
		    skilllvlupcost.Clear();
            int skilllvlupcostDataCount = ds_skilllvlupcost.GetInt();
            while (skilllvlupcostDataCount-- > 0)
            {
                cfg.skill.SkillLvlupCost v =  new cfg.skill.SkillLvlupCost(ds_skilllvlupcost);
            
                // Stored under skillid, the same key field as skilldescribe and amuletskilllvl.
                skilllvlupcost.Add( v.skillid , v ); 
            }
            DataStream ds_npc = DataStream.Create(DataDir.Dir + "/npc/npc.data", DataDir.Encoding);
		    npc.Clear();
            int npcDataCount = ds_npc.GetInt();
            while (npcDataCount-- > 0)
            {
                cfg.npc.NPC v =  new cfg.npc.NPC(ds_npc);
            
                npc.Add( v.id , v ); 
            }
            DataStream ds_annealitemcost = DataStream.Create(DataDir.Dir + "/equip/annealitemcost.data", DataDir.Encoding);
		    annealitemcost.Clear();
            int annealitemcostDataCount = ds_annealitemcost.GetInt();
            while (annealitemcostDataCount-- > 0)
            {
                cfg.equip.AnnealItemCost v =  new cfg.equip.AnnealItemCost(ds_annealitemcost);
            
                annealitemcost.Add( v.id , v ); 
            }
            DataStream ds_appendlevellimit = DataStream.Create(DataDir.Dir + "/equip/appendlevellimit.data", DataDir.Encoding);
		    appendlevellimit.Clear();
            int appendlevellimitDataCount = ds_appendlevellimit.GetInt();
            while (appendlevellimitDataCount-- > 0)
            {
                cfg.equip.AppendlevelLimit v =  new cfg.equip.AppendlevelLimit(ds_appendlevellimit);
            
                // Stored under level.
                appendlevellimit.Add( v.level , v ); 
            }
            DataStream ds_chargebonus = DataStream.Create(DataDir.Dir + "/bonus/chargebonus.data", DataDir.Encoding);
		    chargebonus.Clear();
            int chargebonusDataCount = ds_chargebonus.GetInt();
            while (chargebonusDataCount-- > 0)
            {
                cfg.bonus.ChargeBonus v =  new cfg.bonus.ChargeBonus(ds_chargebonus);
            
                // Stored under bonusid.
                chargebonus.Add( v.bonusid , v ); 
            }
            DataStream ds_equipsuits = DataStream.Create(DataDir.Dir + "/equip/equipsuits.data", DataDir.Encoding);
		    equipsuits.Clear();
            int equipsuitsDataCount = ds_equipsuits.GetInt();
            while (equipsuitsDataCount-- > 0)
            {
                cfg.equip.EquipSuits v =  new cfg.equip.EquipSuits(ds_equipsuits);
            
                equipsuits.Add( v.id , v ); 
            }
            DataStream ds_transport = DataStream.Create(DataDir.Dir + "/map/transport.data", DataDir.Encoding);
            int transportDataCount = ds_transport.GetInt();
            if (transportDataCount != 1)                   
            {
                  throw new Exception("single config size!=1");
            }
            // transport is replaced only after its count check passes.
            transport = new cfg.map.Transport(ds_transport);
            DataStream ds_dialogframe = DataStream.Create(DataDir.Dir + "/common/dialogframe.data", DataDir.Encoding);
		    dialogframe.Clear();
            int dialogframeDataCount = ds_dialogframe.GetInt();
            while (dialogframeDataCount-- > 0)
            {
                cfg.common.DialogFrame v =  new cfg.common.DialogFrame(ds_dialogframe);
            
                dialogframe.Add( v.id , v ); 
            }
            DataStream ds_basicstatus = DataStream.Create(DataDir.Dir + "/role/basicstatus.data", DataDir.Encoding);
		    basicstatus.Clear();
            int basicstatusDataCount = ds_basicstatus.GetInt();
            while (basicstatusDataCount-- > 0)
            {
                cfg.role.BasicStatus v =  new cfg.role.BasicStatus(ds_basicstatus);
            
                // Stored under career.
                basicstatus.Add( v.career , v ); 
            }
            DataStream ds_fragment = DataStream.Create(DataDir.Dir + "/equip/fragment.data", DataDir.Encoding);
		    fragment.Clear();
            int fragmentDataCount = ds_fragment.GetInt();
            while (fragmentDataCount-- > 0)
            {
                cfg.equip.Fragment v =  new cfg.equip.Fragment(ds_fragment);
            
                fragment.Add( v.id , v ); 
            }
            DataStream ds_equip = DataStream.Create(DataDir.Dir + "/equip/equip.data", DataDir.Encoding);
		    equip.Clear();
            int equipDataCount = ds_equip.GetInt();
            while (equipDataCount-- > 0)
            {
                // Read through GetString and GetObject and cast to cfg.equip.Equip, like the other
                // GetObject tables.
                var v =  (cfg.equip.Equip)ds_equip.GetObject(ds_equip.GetString());
            
                equip.Add( v.id , v ); 
            }
            DataStream ds_sfxinfo = DataStream.Create(DataDir.Dir + "/equip/sfxinfo.data", DataDir.Encoding);
		    sfxinfo.Clear();
            int sfxinfoDataCount = ds_sfxinfo.GetInt();
            while (sfxinfoDataCount-- > 0)
            {
                cfg.equip.sfxInfo v =  new cfg.equip.sfxInfo(ds_sfxinfo);
            
                // Stored under sfxid.
                sfxinfo.Add( v.sfxid , v ); 
            }
            DataStream ds_growplan = DataStream.Create(DataDir.Dir + "/bonus/growplan.data", DataDir.Encoding);
		    growplan.Clear();
            int growplanDataCount = ds_growplan.GetInt();
            while (growplanDataCount-- > 0)
            {
                cfg.bonus.GrowPlan v =  new cfg.bonus.GrowPlan(ds_growplan);
            
                // Stored under requirelvl. Each required level may appear only once.
                growplan.Add( v.requirelvl , v ); 
            }
            DataStream ds_jewelryget = DataStream.Create(DataDir.Dir + "/equip/jewelryget.data", DataDir.Encoding);
		    jewelryget.Clear();
            int jewelrygetDataCount = ds_jewelryget.GetInt();
            while (jewelrygetDataCount-- > 0)
            {
                cfg.equip.JewelryGet v =  new cfg.equip.JewelryGet(ds_jewelryget);
            
                // Stored under getlevel.
                jewelryget.Add( v.getlevel , v ); 
            }
            DataStream ds_passiveskill = DataStream.Create(DataDir.Dir + "/skill/passiveskill.data", DataDir.Encoding);
		    passiveskill.Clear();
            int passiveskillDataCount = ds_passiveskill.GetInt();
            while (passiveskillDataCount-- > 0)
            {
                cfg.skill.PassiveSkill v =  new cfg.skill.PassiveSkill(ds_passiveskill);
            
                passiveskill.Add( v.id , v ); 
            }
            DataStream ds_amuletconfig = DataStream.Create(DataDir.Dir + "/equip/amuletconfig.data", DataDir.Encoding);
            int amuletconfigDataCount = ds_amuletconfig.GetInt();
            if (amuletconfigDataCount != 1)                   
            {
                  throw new Exception("single config size!=1");
            }
            // amuletconfig is the last single-record table read.
            amuletconfig = new cfg.equip.AmuletConfig(ds_amuletconfig);
            // landscape is the last table in the sequence, so it is the one most likely to keep
            // stale contents when an earlier block throws.
            DataStream ds_landscape = DataStream.Create(DataDir.Dir + "/map/landscape.data", DataDir.Encoding);
		    landscape.Clear();
            int landscapeDataCount = ds_landscape.GetInt();
            while (landscapeDataCount-- > 0)
            {
                cfg.map.LandScape v =  new cfg.map.LandScape(ds_landscape);
            
                // Load returns normally only once every row of this file has been added without an
                // exception.
                landscape.Add( v.id , v ); 
            }
        }
    }
}
