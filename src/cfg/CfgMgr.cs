/*
 * Loads the game's configuration tables from binary .data files, one file per table, into static
 * lookup members that the rest of the program reads. Load works through a fixed list of files. For
 * each one it opens a DataStream at DataDir.Dir plus a relative path and reads a leading count. It
 * then either rebuilds a keyed Dictionary from that many records, or, for a single-record file,
 * requires the count to be exactly 1 and stores one object. Some tables read a type-name string
 * before each record and build the object through DataStream.GetObject and a cast. DataDir must be
 * set before Load runs, and any exception stops loading at the failing file: earlier tables keep
 * their new contents and later ones keep their old contents.
 */
#pragma warning disable 105
using System;
using System.Collections.Generic;

namespace cfg
{
/// <summary>
/// Every table is a static member, so all readers share one copy and see the result of a reload as
/// soon as Load changes it. Nothing here needs an instance of CfgMgr, and no member holds
/// per-instance state.
/// </summary>
public class CfgMgr
{
   	/// <summary>
   	/// Keyed by Int64 rather than Int32, unlike most tables here, so each Idol's id must convert
   	/// implicitly to long. The field is readonly, so this dictionary object is never replaced: Load
   	/// empties and refills the same instance, and a reference to it held elsewhere stays current
   	/// across reloads.
   	/// </summary>
   	public static readonly System.Collections.Generic.Dictionary<System.Int64, cfg.friend.Idol> idol = new System.Collections.Generic.Dictionary<System.Int64, cfg.friend.Idol>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.WildcardSex> wildcardsex = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.WildcardSex>();
   	/// <summary>
   	/// Keyed by the scene's name string. No comparer is passed, so the default ordinal,
   	/// case-sensitive string comparison applies: a name differing only in letter case or in
   	/// trailing spaces is a different key, and a lookup with such a name does not find the stored
   	/// scene.
   	/// </summary>
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.map.Scene> scene = new System.Collections.Generic.Dictionary<System.String, cfg.map.Scene>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealItemEffect> annealitemeffect = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealItemEffect>();
   	/// <summary>
   	/// Like idol, keyed by Int64, so Robot ids must convert to long. An int argument widens
   	/// implicitly when passed to the indexer or TryGetValue, so callers holding int ids can still
   	/// look robots up directly.
   	/// </summary>
   	public static readonly System.Collections.Generic.Dictionary<System.Int64, cfg.arena.Robot> robot = new System.Collections.Generic.Dictionary<System.Int64, cfg.arena.Robot>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.talisman.TalismanAwake> talismanawake = new System.Collections.Generic.Dictionary<System.Int32, cfg.talisman.TalismanAwake>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.family.BossChallenge> bosschallenge = new System.Collections.Generic.Dictionary<System.Int32, cfg.family.BossChallenge>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.Rank> rank = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.Rank>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.fight.State> state = new System.Collections.Generic.Dictionary<System.Int32, cfg.fight.State>();
   	/// <summary>
   	/// Keyed by the record's desc text, not by a number. Two rows with the same description cannot
   	/// both be loaded, because the second Add throws. Lookups must reproduce the text exactly,
   	/// including case and whitespace.
   	/// </summary>
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.operationalactivity.CollectCharactor> collectcharactor = new System.Collections.Generic.Dictionary<System.String, cfg.operationalactivity.CollectCharactor>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.talisman.TalismanSkill> talismanskill = new System.Collections.Generic.Dictionary<System.Int32, cfg.talisman.TalismanSkill>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.plot.PlotIndex> plotindex = new System.Collections.Generic.Dictionary<System.String, cfg.plot.PlotIndex>();
   	/// <summary>
   	/// Single-record settings object rather than a table. Unlike the dictionaries it is not
   	/// readonly, because Load assigns a freshly built object on every successful run. It is null
   	/// until Load first reaches its file, so code that reads it before then, or after a first Load
   	/// that failed earlier in the list, gets null.
   	/// </summary>
   	public static cfg.family.FamilyTaskConfig familytaskconfig;
   	/// <summary>
   	/// Declared with element type cfg.mall.Mall, but Load fills it through GetObject and a cast, so
   	/// a stored value can be any object that casts to Mall. Code that needs a more specific record
   	/// type must test or cast each value it takes out.
   	/// </summary>
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.mall.Mall> mall = new System.Collections.Generic.Dictionary<System.Int32, cfg.mall.Mall>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ai.AI> ai = new System.Collections.Generic.Dictionary<System.Int32, cfg.ai.AI>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.ClimbTowerEctype> climbtowerectype = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.ClimbTowerEctype>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.talisman.TalismanConsume> talismanconsume = new System.Collections.Generic.Dictionary<System.String, cfg.talisman.TalismanConsume>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.arena.ArenaMultiPvPBonus> arenamultipvpbonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.arena.ArenaMultiPvPBonus>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipAnneal> equipanneal = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipAnneal>();
   	/// <summary>
   	/// Replaced as a whole object on each successful Load. Code that copied the old reference into
   	/// its own field keeps the old settings until it reads this field again.
   	/// </summary>
   	public static cfg.ectype.TeamFight teamfight;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.ContinuityLogin> continuitylogin = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.ContinuityLogin>();
   	public static cfg.role.SenseWord senseword;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.lottery.GradeExchange> gradeexchange = new System.Collections.Generic.Dictionary<System.Int32, cfg.lottery.GradeExchange>();
   	public static cfg.equip.JadeEnhance jadeenhance;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.Chapter> chapter = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.Chapter>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.family.BossFeed> bossfeed = new System.Collections.Generic.Dictionary<System.Int32, cfg.family.BossFeed>();
   	public static cfg.role.RoleConfig roleconfig;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilyTaskLib> familytasklib = new System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilyTaskLib>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.BeAttackCurve> beattackcurve = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.BeAttackCurve>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.OnlineTimeBonus> onlinetimebonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.OnlineTimeBonus>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.dailyactivity.DailyEctypeTab> dailyectypetab = new System.Collections.Generic.Dictionary<System.Int32, cfg.dailyactivity.DailyEctypeTab>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.audio.Audio> audio = new System.Collections.Generic.Dictionary<System.Int32, cfg.audio.Audio>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.BroadcastType> broadcasttype = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.BroadcastType>();
   	public static cfg.ectype.HeroSets herosets;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealCost> annealcost = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealCost>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ui.UIMainRedDot> uimainreddot = new System.Collections.Generic.Dictionary<System.Int32, cfg.ui.UIMainRedDot>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.SkillDescribe> skilldescribe = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.SkillDescribe>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.CountType> counttype = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.CountType>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.operationalactivity.DailyGift> dailygift = new System.Collections.Generic.Dictionary<System.String, cfg.operationalactivity.DailyGift>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.lottery.Lottery> lottery = new System.Collections.Generic.Dictionary<System.Int32, cfg.lottery.Lottery>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.talisman.TalismanExp> talismanexp = new System.Collections.Generic.Dictionary<System.Int32, cfg.talisman.TalismanExp>();
   	public static cfg.team.team team;
   	public static cfg.ectype.FamilyStation familystation;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.exchange.ExchangeIndex> exchangeindex = new System.Collections.Generic.Dictionary<System.Int32, cfg.exchange.ExchangeIndex>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.monster.Monster> monster = new System.Collections.Generic.Dictionary<System.Int32, cfg.monster.Monster>();
   	public static cfg.family.BossConfig bossconfig;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.achievement.TitleEvolve> titleevolve = new System.Collections.Generic.Dictionary<System.Int32, cfg.achievement.TitleEvolve>();
   	public static cfg.pet.PetConfig petconfig;
   	/// <summary>
   	/// Filled the same way as mall, from a type name plus record, so values may be of any type that
   	/// casts to cfg.item.ItemBasic. All of them share one id key space regardless of their concrete
   	/// type.
   	/// </summary>
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.item.ItemBasic> itembasic = new System.Collections.Generic.Dictionary<System.Int32, cfg.item.ItemBasic>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetExp> petexp = new System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetExp>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.buff.Buff> buff = new System.Collections.Generic.Dictionary<System.Int32, cfg.buff.Buff>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.EctypeCurveSet> ectypecurveset = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.EctypeCurveSet>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.audio.SoundEffects> soundeffects = new System.Collections.Generic.Dictionary<System.Int32, cfg.audio.SoundEffects>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.skill.ModelActions> modelactions = new System.Collections.Generic.Dictionary<System.String, cfg.skill.ModelActions>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.MonthBonus> monthbonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.MonthBonus>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.TeamStoryEctype> teamstoryectype = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.TeamStoryEctype>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.Wish> wish = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.Wish>();
   	public static cfg.arena.ArenaConfig arenaconfig;
   	public static cfg.fight.AttrSequence attrsequence;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.TeamSpeed> teamspeed = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.TeamSpeed>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.RankBonus> rankbonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.RankBonus>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.arena.ArenaMultiList> arenamultilist = new System.Collections.Generic.Dictionary<System.Int32, cfg.arena.ArenaMultiList>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.role.ExpTable> exptable = new System.Collections.Generic.Dictionary<System.Int32, cfg.role.ExpTable>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.WorldMap> worldmap = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.WorldMap>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.plot.PlotTalk> plottalk = new System.Collections.Generic.Dictionary<System.Int32, cfg.plot.PlotTalk>();
   	public static cfg.family.BlackMarket blackmarket;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipAppend> equipappend = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipAppend>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.BaoZi> baozi = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.BaoZi>();
   	public static cfg.ectype.AttackCity attackcity;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.controller.EctypeController> ectypecontroller = new System.Collections.Generic.Dictionary<System.Int32, cfg.controller.EctypeController>();
   	public static cfg.equip.AccessoryConfig accessoryconfig;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetSkin> petskin = new System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetSkin>();
   	public static cfg.role.Name name;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.exchange.Exchange> exchange = new System.Collections.Generic.Dictionary<System.Int32, cfg.exchange.Exchange>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ui.uiarea> uiarea = new System.Collections.Generic.Dictionary<System.Int32, cfg.ui.uiarea>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.Skilldmg> skilldmg = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.Skilldmg>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilySkillCost> familyskillcost = new System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilySkillCost>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.Drop> drop = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.Drop>();
   	public static cfg.ectype.ArenaEctype arenaectype;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.dailyactivity.WeekendActivityTab> weekendactivitytab = new System.Collections.Generic.Dictionary<System.Int32, cfg.dailyactivity.WeekendActivityTab>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.TimerType> timertype = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.TimerType>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.StoryEctype> storyectype = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.StoryEctype>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.fight.StatusText> statustext = new System.Collections.Generic.Dictionary<System.Int32, cfg.fight.StatusText>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.dailyactivity.DailyActivityTab> dailyactivitytab = new System.Collections.Generic.Dictionary<System.Int32, cfg.dailyactivity.DailyActivityTab>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.role.Title> title = new System.Collections.Generic.Dictionary<System.Int32, cfg.role.Title>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AmuletSkillLvl> amuletskilllvl = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AmuletSkillLvl>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.JewelryLvlLimit> jewelrylvllimit = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.JewelryLvlLimit>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.weapon.weapon> weapon = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.weapon.weapon>();
   	public static cfg.friend.MarrigeConfig marrigeconfig;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.VipBonus> vipbonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.VipBonus>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetStageStar> petstagestar = new System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetStageStar>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.SkillLvlupCost> skilllvlupcost = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.SkillLvlupCost>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.npc.NPC> npc = new System.Collections.Generic.Dictionary<System.Int32, cfg.npc.NPC>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealItemCost> annealitemcost = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealItemCost>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AppendlevelLimit> appendlevellimit = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AppendlevelLimit>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.ChargeBonus> chargebonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.ChargeBonus>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.talisman.TalismanFeed> talismanfeed = new System.Collections.Generic.Dictionary<System.Int32, cfg.talisman.TalismanFeed>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilyTaskSpecReward> familytaskspecreward = new System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilyTaskSpecReward>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.DialogFrame> dialogframe = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.DialogFrame>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.role.BasicStatus> basicstatus = new System.Collections.Generic.Dictionary<System.Int32, cfg.role.BasicStatus>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.sfxInfo> sfxinfo = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.sfxInfo>();
   	public static cfg.equip.AmuletConfig amuletconfig;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.StoryLayout> storylayout = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.StoryLayout>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilySkill> familyskill = new System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilySkill>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.friend.MaimaiRelationship> maimairelationship = new System.Collections.Generic.Dictionary<System.Int32, cfg.friend.MaimaiRelationship>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.active.Activeevent> activeevent = new System.Collections.Generic.Dictionary<System.Int32, cfg.active.Activeevent>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.achievement.Achievement> achievement = new System.Collections.Generic.Dictionary<System.Int32, cfg.achievement.Achievement>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilyTaskReward> familytaskreward = new System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilyTaskReward>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.WorldBoss> worldboss = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.WorldBoss>();
   	public static cfg.fight.BattlePower battlepower;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.Rune> rune = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.Rune>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.ui.ExportUIAtlas> exportuiatlas = new System.Collections.Generic.Dictionary<System.String, cfg.ui.ExportUIAtlas>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.arena.ArenaNPC> arenanpc = new System.Collections.Generic.Dictionary<System.Int32, cfg.arena.ArenaNPC>();
   	public static cfg.talisman.TalismanRecycle talismanrecycle;
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.character.Model> model = new System.Collections.Generic.Dictionary<System.String, cfg.character.Model>();
   	public static cfg.role.Revive revive;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetAwake> petawake = new System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetAwake>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.role.Profession> profession = new System.Collections.Generic.Dictionary<System.Int32, cfg.role.Profession>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.plot.PlotCall> plotcall = new System.Collections.Generic.Dictionary<System.String, cfg.plot.PlotCall>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.WildcardProfession> wildcardprofession = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.WildcardProfession>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.controller.GlobalController> globalcontroller = new System.Collections.Generic.Dictionary<System.Int32, cfg.controller.GlobalController>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealBonus> annealbonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealBonus>();
   	public static cfg.huiwu.HuiWu huiwu;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.SceneObj> sceneobj = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.SceneObj>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilyJob> familyjob = new System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilyJob>();
   	public static cfg.bonus.ContinuityLoginBonus continuityloginbonus;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bag.BagConfig> bagconfig = new System.Collections.Generic.Dictionary<System.Int32, cfg.bag.BagConfig>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.EctypeRegionSet> ectyperegionset = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.EctypeRegionSet>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.PersonalBoss> personalboss = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.PersonalBoss>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AccessoryColor> accessorycolor = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AccessoryColor>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.slowtime> slowtime = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.slowtime>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.DailyEctype> dailyectype = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.DailyEctype>();
   	/// <summary>
   	/// Keyed by a cfg.cmd.condition.MinMaxLevel value rather than a number or string. The
   	/// dictionary compares keys with that type's Equals and GetHashCode. If MinMaxLevel is a class
   	/// without overrides of them, only the very instance stored here matches, so callers would have
   	/// to take keys from this dictionary instead of constructing new ones.
   	/// </summary>
   	public static readonly System.Collections.Generic.Dictionary<cfg.cmd.condition.MinMaxLevel, cfg.ectype.MultiPlayerEctype> multiplayerectype = new System.Collections.Generic.Dictionary<cfg.cmd.condition.MinMaxLevel, cfg.ectype.MultiPlayerEctype>();
   	public static cfg.bonus.BonusConfig bonusconfig;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.broadcast.Broadcast> broadcast = new System.Collections.Generic.Dictionary<System.Int32, cfg.broadcast.Broadcast>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetSkill> petskill = new System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetSkill>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipBindSfx> equipbindsfx = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipBindSfx>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.family.Boss> boss = new System.Collections.Generic.Dictionary<System.Int32, cfg.family.Boss>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.CareerSkillList> careerskilllist = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.CareerSkillList>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealRate> annealrate = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealRate>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.monster.SkillModelBind> skillmodelbind = new System.Collections.Generic.Dictionary<System.String, cfg.monster.SkillModelBind>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.operationalactivity.Recharge> recharge = new System.Collections.Generic.Dictionary<System.String, cfg.operationalactivity.Recharge>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.Camera> camera = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.Camera>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.BossBattleAward> bossbattleaward = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.BossBattleAward>();
   	public static cfg.ectype.GuardTower guardtower;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AppendCost> appendcost = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AppendCost>();
   	public static cfg.family.FamilyParty familyparty;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.lottery.LotteryTexture> lotterytexture = new System.Collections.Generic.Dictionary<System.Int32, cfg.lottery.LotteryTexture>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.plot.PlotQTE> plotqte = new System.Collections.Generic.Dictionary<System.String, cfg.plot.PlotQTE>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.talisman.TalismanBasic> talismanbasic = new System.Collections.Generic.Dictionary<System.Int32, cfg.talisman.TalismanBasic>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Dress> dress = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Dress>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.mail.Mail> mail = new System.Collections.Generic.Dictionary<System.Int32, cfg.mail.Mail>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.role.TitleTypeName> titletypename = new System.Collections.Generic.Dictionary<System.Int32, cfg.role.TitleTypeName>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.BeginnerBonus> beginnerbonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.BeginnerBonus>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.family.Pray> pray = new System.Collections.Generic.Dictionary<System.Int32, cfg.family.Pray>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetWash> petwash = new System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetWash>();
   	public static cfg.ectype.EctypeSingle ectypesingle;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.lottery.LotteryType> lotterytype = new System.Collections.Generic.Dictionary<System.Int32, cfg.lottery.LotteryType>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.storynote.StoryNote> storynote = new System.Collections.Generic.Dictionary<System.Int32, cfg.storynote.StoryNote>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.PlayerActionCrossFade> playeractioncrossfade = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.PlayerActionCrossFade>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.mine.Mineral> mineral = new System.Collections.Generic.Dictionary<System.Int32, cfg.mine.Mineral>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.operationalactivity.LevelBonus> levelbonus = new System.Collections.Generic.Dictionary<System.String, cfg.operationalactivity.LevelBonus>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.FamilyBonus> familybonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.FamilyBonus>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.HeroEctype> heroectype = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.HeroEctype>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Jewelry> jewelry = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Jewelry>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.plot.PlotAssets> plotassets = new System.Collections.Generic.Dictionary<System.String, cfg.plot.PlotAssets>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.TaskType> tasktype = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.TaskType>();
   	public static cfg.equip.AmuletWash amuletwash;
   	public static cfg.skill.CustomModelType custommodeltype;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.JewelryLvlUp> jewelrylvlup = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.JewelryLvlUp>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.active.Activebonus> activebonus = new System.Collections.Generic.Dictionary<System.Int32, cfg.active.Activebonus>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.map.MapLoading> maploading = new System.Collections.Generic.Dictionary<System.String, cfg.map.MapLoading>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetBasicStatus> petbasicstatus = new System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetBasicStatus>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.active.Findback> findback = new System.Collections.Generic.Dictionary<System.Int32, cfg.active.Findback>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.monster.MonsterVoice> monstervoice = new System.Collections.Generic.Dictionary<System.Int32, cfg.monster.MonsterVoice>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.operationalactivity.CumulativeSpend> cumulativespend = new System.Collections.Generic.Dictionary<System.String, cfg.operationalactivity.CumulativeSpend>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.ui.ExportUIContents> exportuicontents = new System.Collections.Generic.Dictionary<System.String, cfg.ui.ExportUIContents>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.task.Task> task = new System.Collections.Generic.Dictionary<System.Int32, cfg.task.Task>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealItemUseLimit> annealitemuselimit = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.AnnealItemUseLimit>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.buff.Effect> effect = new System.Collections.Generic.Dictionary<System.Int32, cfg.buff.Effect>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilyInfo> familyinfo = new System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilyInfo>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.DropModel> dropmodel = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.DropModel>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.SceneSFX> scenesfx = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.SceneSFX>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetFragment> petfragment = new System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetFragment>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.commoneffect.CommonEffect> commoneffect = new System.Collections.Generic.Dictionary<System.Int32, cfg.commoneffect.CommonEffect>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Jade> jade = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Jade>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Riding> riding = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Riding>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.talisman.TalismanHelpInfo> talismanhelpinfo = new System.Collections.Generic.Dictionary<System.String, cfg.talisman.TalismanHelpInfo>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.MonthlyCard> monthlycard = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.MonthlyCard>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.FlyingSwordHeight> flyingswordheight = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.FlyingSwordHeight>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.common.Timer> timer = new System.Collections.Generic.Dictionary<System.Int32, cfg.common.Timer>();
   	public static readonly System.Collections.Generic.Dictionary<System.String, cfg.ui.Dialog> dialog = new System.Collections.Generic.Dictionary<System.String, cfg.ui.Dialog>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.active.Growup> growup = new System.Collections.Generic.Dictionary<System.Int32, cfg.active.Growup>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.TraceCurve> tracecurve = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.TraceCurve>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.talisman.TalismanEvlove> talismanevlove = new System.Collections.Generic.Dictionary<System.Int32, cfg.talisman.TalismanEvlove>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetAi> petai = new System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetAi>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.EctypeBasic> ectypebasic = new System.Collections.Generic.Dictionary<System.Int32, cfg.ectype.EctypeBasic>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipSuits> equipsuits = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.EquipSuits>();
   	public static cfg.map.Transport transport;
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetKarma> petkarma = new System.Collections.Generic.Dictionary<System.Int32, cfg.pet.PetKarma>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Fragment> fragment = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Fragment>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilyShop> familyshop = new System.Collections.Generic.Dictionary<System.Int32, cfg.family.FamilyShop>();
   	/// <summary>
   	/// Another polymorphic table: values are whatever GetObject returns for each record's type
   	/// name, cast to cfg.equip.Equip. Code that switches on the concrete type of an entry depends
   	/// on the type names written in equip.data.
   	/// </summary>
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Equip> equip = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.Equip>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.GrowPlan> growplan = new System.Collections.Generic.Dictionary<System.Int32, cfg.bonus.GrowPlan>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.equip.JewelryGet> jewelryget = new System.Collections.Generic.Dictionary<System.Int32, cfg.equip.JewelryGet>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.skill.PassiveSkill> passiveskill = new System.Collections.Generic.Dictionary<System.Int32, cfg.skill.PassiveSkill>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.mall.MallNPC> mallnpc = new System.Collections.Generic.Dictionary<System.Int32, cfg.mall.MallNPC>();
   	public static readonly System.Collections.Generic.Dictionary<System.Int32, cfg.map.LandScape> landscape = new System.Collections.Generic.Dictionary<System.Int32, cfg.map.LandScape>();

   	
   	/// <summary>
   	/// Holds the two settings that every file read in Load uses. Both are static auto-properties
   	/// with public setters and no initializers, so they start as null and must be assigned before
   	/// Load is called; nothing in Load checks them first.
   	/// </summary>
   	public class DataDir
    {
        /// <summary>
        /// Base directory prefix. Load appends relative paths that already begin with a slash, so a
        /// Dir of "cfgdata" makes the idol table come from "cfgdata/friend/idol.data", and a
        /// trailing slash on Dir produces a doubled separator. If Dir is still null, C# string
        /// concatenation treats it as empty and every path starts at "/".
        /// </summary>
        public static string Dir { get; set; }

        /// <summary>
        /// Passed unchanged as the second argument of every DataStream.Create call and used nowhere
        /// else in Load. How the value is interpreted, and what a null value does, is decided
        /// inside DataStream.
        /// </summary>
        public static string Encoding{ get; set; }
    }

   	/// <summary>
   	/// Rebuilds every table in a fixed order, one block per file. Each block opens its own stream
   	/// and reads only its own records; the only state shared between blocks is the DataDir
   	/// settings. Calling it again reloads everything, clearing dictionaries in place and replacing
   	/// single objects. There is no locking, and Dictionary does not support reads that overlap
   	/// writes, so other threads must not use these tables while Load runs.
   	/// </summary>
   	public static void Load()
   	{
   		{
   			// The path is built by plain string concatenation, not Path.Combine, and handed with
   			// the encoding setting to DataStream.Create. Every block below repeats this pattern
   			// with its own relative path, so renaming or moving a data file means editing the
   			// literal in its block.
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/friend/idol.data", CfgMgr.DataDir.Encoding);
   			// The table is cleared before any record is read, so rows from a previous Load are
   			// dropped even when the new file holds fewer rows. If reading below throws, this table
   			// is left holding only the records added before the failure, not its old contents.
   			idol.Clear();
   			// The file's first integer is the record count, and the loop counts it down. For a
   			// count of 3, n takes the values 3, 2 and 1, reading three records, and the loop stops
   			// at 0. A count of 0 or any negative value skips the body entirely, leaving the table
   			// empty without an error.
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.friend.Idol _v;
   				// The same stream object is handed to each constructor in turn, so each record is
   				// read from where the previous one stopped. A record type that reads more or fewer
   				// values than were written for it shifts every later record in this file.
   				_v = new cfg.friend.Idol(bytes);
   				// Dictionary.Add is used rather than the indexer, so a repeated id throws
   				// ArgumentException and aborts the rest of Load instead of letting a later row
   				// silently overwrite an earlier one. Unique values in the key column are therefore
   				// a requirement on every data file, not just this one.
   				idol.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/common/wildcardsex.data", CfgMgr.DataDir.Encoding);
   			wildcardsex.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.common.WildcardSex _v;
   				_v = new cfg.common.WildcardSex(bytes);
   				wildcardsex.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/map/scene.data", CfgMgr.DataDir.Encoding);
   			scene.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.map.Scene _v;
   				_v = new cfg.map.Scene(bytes);
   				// Keyed by the scene's name. A null name makes Add throw ArgumentNullException,
   				// and a name that repeats throws ArgumentException; either one ends Load at this
   				// file, with scene holding only the rows read so far.
   				scene.Add(_v.name, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/annealitemeffect.data", CfgMgr.DataDir.Encoding);
   			annealitemeffect.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.AnnealItemEffect _v;
   				_v = new cfg.equip.AnnealItemEffect(bytes);
   				annealitemeffect.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/arena/robot.data", CfgMgr.DataDir.Encoding);
   			robot.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.arena.Robot _v;
   				_v = new cfg.arena.Robot(bytes);
   				// The id is used as an Int64 key, as for idol, so the robot ids in the file may
   				// exceed the int range. A lookup must therefore pass a long, or an int that widens
   				// to one.
   				robot.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/talisman/talismanawake.data", CfgMgr.DataDir.Encoding);
   			talismanawake.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.talisman.TalismanAwake _v;
   				_v = new cfg.talisman.TalismanAwake(bytes);
   				talismanawake.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/bosschallenge.data", CfgMgr.DataDir.Encoding);
   			bosschallenge.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.family.BossChallenge _v;
   				_v = new cfg.family.BossChallenge(bytes);
   				// Indexed by bosslevel rather than an id, which allows one row per boss level. Two
   				// rows with the same level make Add throw. A lookup for a level absent from the
   				// file finds nothing, because the table has no fallback to a nearest level.
   				bosschallenge.Add(_v.bosslevel, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/rank.data", CfgMgr.DataDir.Encoding);
   			rank.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.Rank _v;
   				_v = new cfg.bonus.Rank(bytes);
   				// Keyed by ranktype. rankbonus is also keyed by a ranktype field but is a separate
   				// dictionary, so the same rank type may appear once in each table without
   				// conflict.
   				rank.Add(_v.ranktype, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/fight/state.data", CfgMgr.DataDir.Encoding);
   			state.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.fight.State _v;
   				_v = new cfg.fight.State(bytes);
   				state.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/operationalactivity/collectcharactor.data", CfgMgr.DataDir.Encoding);
   			collectcharactor.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.operationalactivity.CollectCharactor _v;
   				_v = new cfg.operationalactivity.CollectCharactor(bytes);
   				// The record's desc string is the key. Rows must have distinct descriptions, and a
   				// null desc throws ArgumentNullException from Add. Any change to the description
   				// text in the data also changes the key that callers must use.
   				collectcharactor.Add(_v.desc, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/talisman/talismanskill.data", CfgMgr.DataDir.Encoding);
   			talismanskill.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.talisman.TalismanSkill _v;
   				_v = new cfg.talisman.TalismanSkill(bytes);
   				talismanskill.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/plot/plotindex.data", CfgMgr.DataDir.Encoding);
   			plotindex.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.plot.PlotIndex _v;
   				_v = new cfg.plot.PlotIndex(bytes);
   				// Keyed by the string index field. plotqte and plotassets each key on a field of
   				// the same name in their own dictionaries, so one index value can be present in
   				// all three tables independently.
   				plotindex.Add(_v.index, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/familytaskconfig.data", CfgMgr.DataDir.Encoding);
   			// Single-record files still begin with a count, giving them the same layout as table
   			// files. Any value other than exactly 1 throws here, including 0 for an empty file and
   			// 2 for a file with an extra row. The message does not name the file, so the stack
   			// trace shows which block failed.
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// Assigned only after the count check has passed, so a failed check leaves the
   			// previous object in place, or null on a first load. Load reads nothing further from
   			// this stream, so anything after the single record is ignored.
   			familytaskconfig = new cfg.family.FamilyTaskConfig(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/mall/mall.data", CfgMgr.DataDir.Encoding);
   			mall.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				// Each record in this file is preceded by a string that Load reads here and passes
   				// to GetObject. The file must therefore alternate name, record, name, record; a
   				// missing or extra value shifts every later read.
   				string _type = bytes.GetString();
   				// The explicit cast checks the object's runtime type. If GetObject returns
   				// something that is not a cfg.mall.Mall, the cast throws InvalidCastException and
   				// Load stops here. A null return passes the cast, and the next line then throws
   				// NullReferenceException when reading _v.id.
   				cfg.mall.Mall _v = (cfg.mall.Mall)bytes.GetObject(_type);
   				mall.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ai/ai.data", CfgMgr.DataDir.Encoding);
   			ai.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				string _type = bytes.GetString();
   				cfg.ai.AI _v = (cfg.ai.AI)bytes.GetObject(_type);
   				// Every AI subclass shares this one id key space, so records of different concrete
   				// types still may not reuse an id; the second one would make Add throw.
   				ai.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/climbtowerectype.data", CfgMgr.DataDir.Encoding);
   			climbtowerectype.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.ClimbTowerEctype _v;
   				_v = new cfg.ectype.ClimbTowerEctype(bytes);
   				climbtowerectype.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/talisman/talismanconsume.data", CfgMgr.DataDir.Encoding);
   			talismanconsume.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.talisman.TalismanConsume _v;
   				_v = new cfg.talisman.TalismanConsume(bytes);
   				// String key taken from consumetype. The default comparer is ordinal and
   				// case-sensitive, so callers must use exactly the spelling stored in the data.
   				talismanconsume.Add(_v.consumetype, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/arena/arenamultipvpbonus.data", CfgMgr.DataDir.Encoding);
   			arenamultipvpbonus.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.arena.ArenaMultiPvPBonus _v;
   				_v = new cfg.arena.ArenaMultiPvPBonus(bytes);
   				arenamultipvpbonus.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/equipanneal.data", CfgMgr.DataDir.Encoding);
   			equipanneal.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.EquipAnneal _v;
   				_v = new cfg.equip.EquipAnneal(bytes);
   				equipanneal.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/teamfight.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// Same exactly-one-record rule as familytaskconfig. A failure here leaves teamfight
   			// unchanged and skips every file after it, including continuitylogin, which comes
   			// next.
   			teamfight = new cfg.ectype.TeamFight(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/continuitylogin.data", CfgMgr.DataDir.Encoding);
   			continuitylogin.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.ContinuityLogin _v;
   				_v = new cfg.bonus.ContinuityLogin(bytes);
   				// One row per day count. monthbonus, beginnerbonus and monthlycard also key on a
   				// dayscount field, but each has its own dictionary, so the same day number can
   				// appear in all of them.
   				continuitylogin.Add(_v.dayscount, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/role/senseword.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// senseword is built from a single record; its constructor alone decides how much of
   			// the stream it consumes, and Load does not check for leftover bytes.
   			senseword = new cfg.role.SenseWord(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/lottery/gradeexchange.data", CfgMgr.DataDir.Encoding);
   			gradeexchange.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.lottery.GradeExchange _v;
   				_v = new cfg.lottery.GradeExchange(bytes);
   				// Keyed by cost rather than an id, so no two exchange rows may share a cost. The
   				// indexer throws KeyNotFoundException for a cost that is not in the file and
   				// TryGetValue returns false; no rounding to a nearest row is done.
   				gradeexchange.Add(_v.cost, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/jadeenhance.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			jadeenhance = new cfg.equip.JadeEnhance(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/chapter.data", CfgMgr.DataDir.Encoding);
   			chapter.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.Chapter _v;
   				_v = new cfg.ectype.Chapter(bytes);
   				// One Chapter per chapterid. storynote is also keyed by chapterid, but in a
   				// separate dictionary, so a chapter can have an entry in each table.
   				chapter.Add(_v.chapterid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/bossfeed.data", CfgMgr.DataDir.Encoding);
   			bossfeed.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.family.BossFeed _v;
   				_v = new cfg.family.BossFeed(bytes);
   				// Keyed by feedid. petwash also keys on a feedid field in its own table, so equal
   				// feed ids there do not conflict with these.
   				bossfeed.Add(_v.feedid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/role/roleconfig.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			roleconfig = new cfg.role.RoleConfig(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/familytasklib.data", CfgMgr.DataDir.Encoding);
   			familytasklib.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.family.FamilyTaskLib _v;
   				_v = new cfg.family.FamilyTaskLib(bytes);
   				// The key is the record's leve field, used as it stands; each leve value may occur
   				// only once in the file.
   				familytasklib.Add(_v.leve, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/skill/beattackcurve.data", CfgMgr.DataDir.Encoding);
   			beattackcurve.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.skill.BeAttackCurve _v;
   				_v = new cfg.skill.BeAttackCurve(bytes);
   				beattackcurve.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/onlinetimebonus.data", CfgMgr.DataDir.Encoding);
   			onlinetimebonus.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.OnlineTimeBonus _v;
   				_v = new cfg.bonus.OnlineTimeBonus(bytes);
   				// Keyed by onlinetimes, so each online-time threshold appears once. Dictionary
   				// keeps no key order, so code that walks thresholds in ascending order must sort
   				// the keys itself.
   				onlinetimebonus.Add(_v.onlinetimes, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/dailyactivity/dailyectypetab.data", CfgMgr.DataDir.Encoding);
   			dailyectypetab.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.dailyactivity.DailyEctypeTab _v;
   				_v = new cfg.dailyactivity.DailyEctypeTab(bytes);
   				// Keyed by order, which makes every order value unique. Enumerating the dictionary
   				// does not guarantee ascending order, so display code that relies on this number
   				// has to sort by key.
   				dailyectypetab.Add(_v.order, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/audio/audio.data", CfgMgr.DataDir.Encoding);
   			audio.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.audio.Audio _v;
   				_v = new cfg.audio.Audio(bytes);
   				audio.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/common/broadcasttype.data", CfgMgr.DataDir.Encoding);
   			broadcasttype.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.common.BroadcastType _v;
   				_v = new cfg.common.BroadcastType(bytes);
   				broadcasttype.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/herosets.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// Built from the one record in herosets.data. On a reload, other code holding the
   			// previous HeroSets object keeps it until it reads herosets again.
   			herosets = new cfg.ectype.HeroSets(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/annealcost.data", CfgMgr.DataDir.Encoding);
   			annealcost.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.AnnealCost _v;
   				_v = new cfg.equip.AnnealCost(bytes);
   				// Keyed by type. appendcost is also keyed by a type field in its own dictionary,
   				// so the same type value may appear in both.
   				annealcost.Add(_v.type, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ui/uimainreddot.data", CfgMgr.DataDir.Encoding);
   			uimainreddot.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ui.UIMainRedDot _v;
   				_v = new cfg.ui.UIMainRedDot(bytes);
   				// The key is functionname, which must be an Int32-compatible value for Add to
   				// compile against this Int32 dictionary; each value may appear once.
   				uimainreddot.Add(_v.functionname, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/skill/skilldescribe.data", CfgMgr.DataDir.Encoding);
   			skilldescribe.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.skill.SkillDescribe _v;
   				_v = new cfg.skill.SkillDescribe(bytes);
   				// One SkillDescribe per skillid. A skill with several rows in the file stops Load
   				// at the second one, because Add refuses duplicate keys.
   				skilldescribe.Add(_v.skillid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/common/counttype.data", CfgMgr.DataDir.Encoding);
   			counttype.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.common.CountType _v;
   				_v = new cfg.common.CountType(bytes);
   				counttype.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/operationalactivity/dailygift.data", CfgMgr.DataDir.Encoding);
   			dailygift.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.operationalactivity.DailyGift _v;
   				_v = new cfg.operationalactivity.DailyGift(bytes);
   				// Keyed by desc text, like collectcharactor. The two are separate dictionaries, so
   				// equal descriptions in both files do not collide.
   				dailygift.Add(_v.desc, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/lottery/lottery.data", CfgMgr.DataDir.Encoding);
   			lottery.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.lottery.Lottery _v;
   				_v = new cfg.lottery.Lottery(bytes);
   				lottery.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/talisman/talismanexp.data", CfgMgr.DataDir.Encoding);
   			talismanexp.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.talisman.TalismanExp _v;
   				_v = new cfg.talisman.TalismanExp(bytes);
   				// Level-indexed. A level missing from talismanexp.data has no entry, so asking for
   				// a level above the highest row fails rather than returning the top row.
   				talismanexp.Add(_v.level, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/team/team.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// The field and its type share the lowercase name team; each successful Load replaces
   			// the object built from team.data.
   			team = new cfg.team.team(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/familystation.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// Replaced only when familystation.data holds exactly one record; otherwise Load
   			// throws before touching the field.
   			familystation = new cfg.ectype.FamilyStation(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/exchange/exchangeindex.data", CfgMgr.DataDir.Encoding);
   			exchangeindex.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.exchange.ExchangeIndex _v;
   				_v = new cfg.exchange.ExchangeIndex(bytes);
   				exchangeindex.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/monster/monster.data", CfgMgr.DataDir.Encoding);
   			monster.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.monster.Monster _v;
   				_v = new cfg.monster.Monster(bytes);
   				// Keyed by monster id; every id must be unique across the whole of monster.data,
   				// since one duplicate aborts Load.
   				monster.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/bossconfig.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// The count check runs before construction, so a malformed count never reaches the
   			// BossConfig constructor.
   			bossconfig = new cfg.family.BossConfig(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/achievement/titleevolve.data", CfgMgr.DataDir.Encoding);
   			titleevolve.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.achievement.TitleEvolve _v;
   				_v = new cfg.achievement.TitleEvolve(bytes);
   				// Keyed by titleid, one evolution row per title. title is a separate table keyed
   				// by id, so the two share no key space.
   				titleevolve.Add(_v.titleid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/pet/petconfig.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// Assigned after the count check; a failing petconfig.data leaves the old PetConfig in
   			// place and skips every later file.
   			petconfig = new cfg.pet.PetConfig(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/item/itembasic.data", CfgMgr.DataDir.Encoding);
   			itembasic.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				string _type = bytes.GetString();
   				// Polymorphic like mall: the type name read just before selects what GetObject
   				// builds, and the cast requires the result to be a cfg.item.ItemBasic.
   				cfg.item.ItemBasic _v = (cfg.item.ItemBasic)bytes.GetObject(_type);
   				itembasic.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/pet/petexp.data", CfgMgr.DataDir.Encoding);
   			petexp.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.pet.PetExp _v;
   				_v = new cfg.pet.PetExp(bytes);
   				// Keyed by level, in a table separate from talismanexp and exptable, so each has
   				// its own set of levels.
   				petexp.Add(_v.level, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/buff/buff.data", CfgMgr.DataDir.Encoding);
   			buff.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.buff.Buff _v;
   				_v = new cfg.buff.Buff(bytes);
   				buff.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/map/ectypecurveset.data", CfgMgr.DataDir.Encoding);
   			ectypecurveset.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.map.EctypeCurveSet _v;
   				_v = new cfg.map.EctypeCurveSet(bytes);
   				ectypecurveset.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/audio/soundeffects.data", CfgMgr.DataDir.Encoding);
   			soundeffects.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.audio.SoundEffects _v;
   				_v = new cfg.audio.SoundEffects(bytes);
   				// Keyed by soundtype rather than an id, allowing one SoundEffects row per sound
   				// type.
   				soundeffects.Add(_v.soundtype, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/skill/modelactions.data", CfgMgr.DataDir.Encoding);
   			modelactions.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.skill.ModelActions _v;
   				_v = new cfg.skill.ModelActions(bytes);
   				// Keyed by modelname. model and skillmodelbind also key on a modelname field in
   				// their own dictionaries, so one model name may have a row in each of the three.
   				modelactions.Add(_v.modelname, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/monthbonus.data", CfgMgr.DataDir.Encoding);
   			monthbonus.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.MonthBonus _v;
   				_v = new cfg.bonus.MonthBonus(bytes);
   				// Keyed by dayscount, independent of continuitylogin's keys even where the day
   				// numbers match.
   				monthbonus.Add(_v.dayscount, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/teamstoryectype.data", CfgMgr.DataDir.Encoding);
   			teamstoryectype.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.TeamStoryEctype _v;
   				_v = new cfg.ectype.TeamStoryEctype(bytes);
   				teamstoryectype.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/wish.data", CfgMgr.DataDir.Encoding);
   			wish.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.Wish _v;
   				_v = new cfg.bonus.Wish(bytes);
   				// Keyed by wishitem, so each wish item appears once; a second row naming the same
   				// item aborts Load.
   				wish.Add(_v.wishitem, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/arena/arenaconfig.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// Exactly one ArenaConfig record is required; 0 or several both end Load with the
   			// single-config exception.
   			arenaconfig = new cfg.arena.ArenaConfig(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/fight/attrsequence.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// attrsequence is rebuilt only when the count is 1; a failure leaves the previous
   			// object, or null on a first load.
   			attrsequence = new cfg.fight.AttrSequence(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/teamspeed.data", CfgMgr.DataDir.Encoding);
   			teamspeed.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.TeamSpeed _v;
   				_v = new cfg.ectype.TeamSpeed(bytes);
   				// Keyed by battlelast, one TeamSpeed row per value of that field.
   				teamspeed.Add(_v.battlelast, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/rankbonus.data", CfgMgr.DataDir.Encoding);
   			rankbonus.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.RankBonus _v;
   				_v = new cfg.bonus.RankBonus(bytes);
   				// Keyed by ranktype, like rank, but stored separately, so the same rank type may
   				// be present in both.
   				rankbonus.Add(_v.ranktype, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/arena/arenamultilist.data", CfgMgr.DataDir.Encoding);
   			arenamultilist.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.arena.ArenaMultiList _v;
   				_v = new cfg.arena.ArenaMultiList(bytes);
   				arenamultilist.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/role/exptable.data", CfgMgr.DataDir.Encoding);
   			exptable.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.role.ExpTable _v;
   				_v = new cfg.role.ExpTable(bytes);
   				// One row per level. A lookup past the highest level in the file finds nothing
   				// instead of the last row, so callers must handle the top level themselves.
   				exptable.Add(_v.level, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/map/worldmap.data", CfgMgr.DataDir.Encoding);
   			worldmap.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.map.WorldMap _v;
   				_v = new cfg.map.WorldMap(bytes);
   				worldmap.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/plot/plottalk.data", CfgMgr.DataDir.Encoding);
   			plottalk.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				string _type = bytes.GetString();
   				// plottalk reads a type name per record and casts the GetObject result to
   				// cfg.plot.PlotTalk; an object of any other type throws InvalidCastException here.
   				cfg.plot.PlotTalk _v = (cfg.plot.PlotTalk)bytes.GetObject(_type);
   				plottalk.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/blackmarket.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// Single record; the count check guards against files that hold several rows.
   			blackmarket = new cfg.family.BlackMarket(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/equipappend.data", CfgMgr.DataDir.Encoding);
   			equipappend.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.EquipAppend _v;
   				_v = new cfg.equip.EquipAppend(bytes);
   				equipappend.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/baozi.data", CfgMgr.DataDir.Encoding);
   			baozi.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.BaoZi _v;
   				_v = new cfg.bonus.BaoZi(bytes);
   				// Keyed by mealtype, so each meal type has at most one BaoZi row.
   				baozi.Add(_v.mealtype, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/attackcity.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// attackcity is replaced only after its count check passes.
   			attackcity = new cfg.ectype.AttackCity(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/controller/ectypecontroller.data", CfgMgr.DataDir.Encoding);
   			ectypecontroller.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.controller.EctypeController _v;
   				_v = new cfg.controller.EctypeController(bytes);
   				ectypecontroller.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/accessoryconfig.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// Built from accessoryconfig.data's single record; a wrong count throws before the
   			// constructor runs.
   			accessoryconfig = new cfg.equip.AccessoryConfig(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/pet/petskin.data", CfgMgr.DataDir.Encoding);
   			petskin.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.pet.PetSkin _v;
   				_v = new cfg.pet.PetSkin(bytes);
   				// Keyed by id; a reload discards skins removed from the file because petskin was
   				// cleared first.
   				petskin.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/role/name.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// The field is simply called name; it holds the one cfg.role.Name object read from
   			// name.data.
   			name = new cfg.role.Name(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/exchange/exchange.data", CfgMgr.DataDir.Encoding);
   			exchange.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.exchange.Exchange _v;
   				_v = new cfg.exchange.Exchange(bytes);
   				exchange.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ui/uiarea.data", CfgMgr.DataDir.Encoding);
   			uiarea.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ui.uiarea _v;
   				_v = new cfg.ui.uiarea(bytes);
   				// Keyed by the uiarea record's id; the record type keeps its lowercase name.
   				uiarea.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/skill/skilldmg.data", CfgMgr.DataDir.Encoding);
   			skilldmg.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.skill.Skilldmg _v;
   				_v = new cfg.skill.Skilldmg(bytes);
   				skilldmg.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/familyskillcost.data", CfgMgr.DataDir.Encoding);
   			familyskillcost.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.family.FamilySkillCost _v;
   				_v = new cfg.family.FamilySkillCost(bytes);
   				// Keyed by skillid, so each family skill has a single cost row; familyskill is a
   				// separate table keyed by skilllvl.
   				familyskillcost.Add(_v.skillid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/drop.data", CfgMgr.DataDir.Encoding);
   			drop.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.Drop _v;
   				_v = new cfg.bonus.Drop(bytes);
   				drop.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/arenaectype.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// arenaectype holds the one record of arenaectype.data and is reassigned on every
   			// successful Load.
   			arenaectype = new cfg.ectype.ArenaEctype(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/dailyactivity/weekendactivitytab.data", CfgMgr.DataDir.Encoding);
   			weekendactivitytab.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.dailyactivity.WeekendActivityTab _v;
   				_v = new cfg.dailyactivity.WeekendActivityTab(bytes);
   				// Keyed by order, like dailyectypetab and dailyactivitytab, each in its own
   				// dictionary, so equal order numbers across the three tabs do not conflict.
   				weekendactivitytab.Add(_v.order, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/common/timertype.data", CfgMgr.DataDir.Encoding);
   			timertype.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.common.TimerType _v;
   				_v = new cfg.common.TimerType(bytes);
   				timertype.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/storyectype.data", CfgMgr.DataDir.Encoding);
   			storyectype.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.StoryEctype _v;
   				_v = new cfg.ectype.StoryEctype(bytes);
   				storyectype.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/fight/statustext.data", CfgMgr.DataDir.Encoding);
   			statustext.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.fight.StatusText _v;
   				_v = new cfg.fight.StatusText(bytes);
   				// Keyed by attrtype, allowing one StatusText row per attribute type.
   				statustext.Add(_v.attrtype, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/dailyactivity/dailyactivitytab.data", CfgMgr.DataDir.Encoding);
   			dailyactivitytab.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.dailyactivity.DailyActivityTab _v;
   				_v = new cfg.dailyactivity.DailyActivityTab(bytes);
   				// Keyed by order; the dictionary does not preserve that order when enumerated, so
   				// tab display needs an explicit sort.
   				dailyactivitytab.Add(_v.order, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/role/title.data", CfgMgr.DataDir.Encoding);
   			title.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.role.Title _v;
   				_v = new cfg.role.Title(bytes);
   				title.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/amuletskilllvl.data", CfgMgr.DataDir.Encoding);
   			amuletskilllvl.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.AmuletSkillLvl _v;
   				_v = new cfg.equip.AmuletSkillLvl(bytes);
   				// Keyed by skillid, the same field name as skilldescribe and skilllvlupcost, but
   				// each table is separate.
   				amuletskilllvl.Add(_v.skillid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/jewelrylvllimit.data", CfgMgr.DataDir.Encoding);
   			jewelrylvllimit.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.JewelryLvlLimit _v;
   				_v = new cfg.equip.JewelryLvlLimit(bytes);
   				// Keyed by level, one jewelry limit row per level.
   				jewelrylvllimit.Add(_v.level, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/weapon.data", CfgMgr.DataDir.Encoding);
   			weapon.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.weapon.weapon _v;
   				_v = new cfg.equip.weapon.weapon(bytes);
   				weapon.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/friend/marrigeconfig.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// marrigeconfig, as the name is spelled, is built from one record; any other count
   			// ends Load here.
   			marrigeconfig = new cfg.friend.MarrigeConfig(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/vipbonus.data", CfgMgr.DataDir.Encoding);
   			vipbonus.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.VipBonus _v;
   				_v = new cfg.bonus.VipBonus(bytes);
   				// Keyed by viplevel; a VIP level absent from the file has no bonus entry.
   				vipbonus.Add(_v.viplevel, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/pet/petstagestar.data", CfgMgr.DataDir.Encoding);
   			petstagestar.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.pet.PetStageStar _v;
   				_v = new cfg.pet.PetStageStar(bytes);
   				// Keyed by qualitylevel, one PetStageStar row per quality level.
   				petstagestar.Add(_v.qualitylevel, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/skill/skilllvlupcost.data", CfgMgr.DataDir.Encoding);
   			skilllvlupcost.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.skill.SkillLvlupCost _v;
   				_v = new cfg.skill.SkillLvlupCost(bytes);
   				// Keyed by skillid, so every skill has at most one level-up cost row.
   				skilllvlupcost.Add(_v.skillid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/npc/npc.data", CfgMgr.DataDir.Encoding);
   			npc.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.npc.NPC _v;
   				_v = new cfg.npc.NPC(bytes);
   				npc.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/annealitemcost.data", CfgMgr.DataDir.Encoding);
   			annealitemcost.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.AnnealItemCost _v;
   				_v = new cfg.equip.AnnealItemCost(bytes);
   				annealitemcost.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/appendlevellimit.data", CfgMgr.DataDir.Encoding);
   			appendlevellimit.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.AppendlevelLimit _v;
   				_v = new cfg.equip.AppendlevelLimit(bytes);
   				// Keyed by level; AppendlevelLimit keeps its own spelling.
   				appendlevellimit.Add(_v.level, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/chargebonus.data", CfgMgr.DataDir.Encoding);
   			chargebonus.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.ChargeBonus _v;
   				_v = new cfg.bonus.ChargeBonus(bytes);
   				// Keyed by bonusid; familybonus also keys on bonusid, in its own table.
   				chargebonus.Add(_v.bonusid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/talisman/talismanfeed.data", CfgMgr.DataDir.Encoding);
   			talismanfeed.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.talisman.TalismanFeed _v;
   				_v = new cfg.talisman.TalismanFeed(bytes);
   				talismanfeed.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/familytaskspecreward.data", CfgMgr.DataDir.Encoding);
   			familytaskspecreward.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.family.FamilyTaskSpecReward _v;
   				_v = new cfg.family.FamilyTaskSpecReward(bytes);
   				// Keyed by level, like familytaskreward, in a separate dictionary.
   				familytaskspecreward.Add(_v.level, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/common/dialogframe.data", CfgMgr.DataDir.Encoding);
   			dialogframe.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.common.DialogFrame _v;
   				_v = new cfg.common.DialogFrame(bytes);
   				dialogframe.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/role/basicstatus.data", CfgMgr.DataDir.Encoding);
   			basicstatus.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.role.BasicStatus _v;
   				_v = new cfg.role.BasicStatus(bytes);
   				// Keyed by career, one BasicStatus per career; careerskilllist also keys on
   				// career, separately.
   				basicstatus.Add(_v.career, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/sfxinfo.data", CfgMgr.DataDir.Encoding);
   			sfxinfo.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.sfxInfo _v;
   				_v = new cfg.equip.sfxInfo(bytes);
   				// Keyed by sfxid rather than id; sfxInfo keeps its own capitalisation.
   				sfxinfo.Add(_v.sfxid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/amuletconfig.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// amuletconfig is built only from a file whose count is exactly 1.
   			amuletconfig = new cfg.equip.AmuletConfig(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/storylayout.data", CfgMgr.DataDir.Encoding);
   			storylayout.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.StoryLayout _v;
   				_v = new cfg.ectype.StoryLayout(bytes);
   				storylayout.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/familyskill.data", CfgMgr.DataDir.Encoding);
   			familyskill.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.family.FamilySkill _v;
   				_v = new cfg.family.FamilySkill(bytes);
   				// Keyed by skilllvl, so each family skill level appears once.
   				familyskill.Add(_v.skilllvl, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/friend/maimairelationship.data", CfgMgr.DataDir.Encoding);
   			maimairelationship.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.friend.MaimaiRelationship _v;
   				_v = new cfg.friend.MaimaiRelationship(bytes);
   				// Keyed by relationship, one MaimaiRelationship row per value.
   				maimairelationship.Add(_v.relationship, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/active/activeevent.data", CfgMgr.DataDir.Encoding);
   			activeevent.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.active.Activeevent _v;
   				_v = new cfg.active.Activeevent(bytes);
   				activeevent.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/achievement/achievement.data", CfgMgr.DataDir.Encoding);
   			achievement.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.achievement.Achievement _v;
   				_v = new cfg.achievement.Achievement(bytes);
   				achievement.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/familytaskreward.data", CfgMgr.DataDir.Encoding);
   			familytaskreward.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.family.FamilyTaskReward _v;
   				_v = new cfg.family.FamilyTaskReward(bytes);
   				// Keyed by level, separate from familytaskspecreward's level keys.
   				familytaskreward.Add(_v.level, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/worldboss.data", CfgMgr.DataDir.Encoding);
   			worldboss.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.WorldBoss _v;
   				_v = new cfg.ectype.WorldBoss(bytes);
   				worldboss.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/fight/battlepower.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// battlepower holds the single record of battlepower.data; the count check runs first.
   			battlepower = new cfg.fight.BattlePower(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/rune.data", CfgMgr.DataDir.Encoding);
   			rune.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				string _type = bytes.GetString();
   				// Rune records are read polymorphically: the type name comes first, and the cast
   				// requires a cfg.ectype.Rune or a subtype.
   				cfg.ectype.Rune _v = (cfg.ectype.Rune)bytes.GetObject(_type);
   				rune.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ui/exportuiatlas.data", CfgMgr.DataDir.Encoding);
   			exportuiatlas.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ui.ExportUIAtlas _v;
   				_v = new cfg.ui.ExportUIAtlas(bytes);
   				// Keyed by atlasname string, compared ordinally and case-sensitively.
   				exportuiatlas.Add(_v.atlasname, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/arena/arenanpc.data", CfgMgr.DataDir.Encoding);
   			arenanpc.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.arena.ArenaNPC _v;
   				_v = new cfg.arena.ArenaNPC(bytes);
   				arenanpc.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/talisman/talismanrecycle.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// talismanrecycle is reassigned only after its count check passes.
   			talismanrecycle = new cfg.talisman.TalismanRecycle(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/character/model.data", CfgMgr.DataDir.Encoding);
   			model.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.character.Model _v;
   				_v = new cfg.character.Model(bytes);
   				// Keyed by modelname, like modelactions and skillmodelbind, each in its own
   				// dictionary.
   				model.Add(_v.modelname, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/role/revive.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// revive is built from the one record of revive.data.
   			revive = new cfg.role.Revive(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/pet/petawake.data", CfgMgr.DataDir.Encoding);
   			petawake.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.pet.PetAwake _v;
   				_v = new cfg.pet.PetAwake(bytes);
   				petawake.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/role/profession.data", CfgMgr.DataDir.Encoding);
   			profession.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.role.Profession _v;
   				_v = new cfg.role.Profession(bytes);
   				// Keyed by faction, one Profession per faction; flyingswordheight also keys on
   				// faction, separately.
   				profession.Add(_v.faction, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/plot/plotcall.data", CfgMgr.DataDir.Encoding);
   			plotcall.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.plot.PlotCall _v;
   				_v = new cfg.plot.PlotCall(bytes);
   				// Keyed by the string key field; each key may appear once, compared ordinally.
   				plotcall.Add(_v.key, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/common/wildcardprofession.data", CfgMgr.DataDir.Encoding);
   			wildcardprofession.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.common.WildcardProfession _v;
   				_v = new cfg.common.WildcardProfession(bytes);
   				wildcardprofession.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/controller/globalcontroller.data", CfgMgr.DataDir.Encoding);
   			globalcontroller.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				string _type = bytes.GetString();
   				// GlobalController records are read polymorphically and share one id key space
   				// whatever their concrete type.
   				cfg.controller.GlobalController _v = (cfg.controller.GlobalController)bytes.GetObject(_type);
   				globalcontroller.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/annealbonus.data", CfgMgr.DataDir.Encoding);
   			annealbonus.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.AnnealBonus _v;
   				_v = new cfg.equip.AnnealBonus(bytes);
   				annealbonus.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/huiwu/huiwu.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// huiwu is built from a single record; a wrong count throws before construction.
   			huiwu = new cfg.huiwu.HuiWu(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/map/sceneobj.data", CfgMgr.DataDir.Encoding);
   			sceneobj.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.map.SceneObj _v;
   				_v = new cfg.map.SceneObj(bytes);
   				sceneobj.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/familyjob.data", CfgMgr.DataDir.Encoding);
   			familyjob.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.family.FamilyJob _v;
   				_v = new cfg.family.FamilyJob(bytes);
   				// Keyed by jobid, one FamilyJob per job.
   				familyjob.Add(_v.jobid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/continuityloginbonus.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// continuityloginbonus is a single object, distinct from the continuitylogin table.
   			continuityloginbonus = new cfg.bonus.ContinuityLoginBonus(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bag/bagconfig.data", CfgMgr.DataDir.Encoding);
   			bagconfig.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bag.BagConfig _v;
   				_v = new cfg.bag.BagConfig(bytes);
   				// Keyed by bagtype, one BagConfig row per bag type.
   				bagconfig.Add(_v.bagtype, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/map/ectyperegionset.data", CfgMgr.DataDir.Encoding);
   			ectyperegionset.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.map.EctypeRegionSet _v;
   				_v = new cfg.map.EctypeRegionSet(bytes);
   				ectyperegionset.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/personalboss.data", CfgMgr.DataDir.Encoding);
   			personalboss.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.PersonalBoss _v;
   				_v = new cfg.ectype.PersonalBoss(bytes);
   				// Keyed by ectypeid rather than id, one PersonalBoss per ectype.
   				personalboss.Add(_v.ectypeid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/accessorycolor.data", CfgMgr.DataDir.Encoding);
   			accessorycolor.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.AccessoryColor _v;
   				_v = new cfg.equip.AccessoryColor(bytes);
   				// Keyed by level, one AccessoryColor row per level.
   				accessorycolor.Add(_v.level, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/slowtime.data", CfgMgr.DataDir.Encoding);
   			slowtime.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.slowtime _v;
   				_v = new cfg.ectype.slowtime(bytes);
   				slowtime.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/dailyectype.data", CfgMgr.DataDir.Encoding);
   			dailyectype.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.DailyEctype _v;
   				_v = new cfg.ectype.DailyEctype(bytes);
   				dailyectype.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/multiplayerectype.data", CfgMgr.DataDir.Encoding);
   			multiplayerectype.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.MultiPlayerEctype _v;
   				_v = new cfg.ectype.MultiPlayerEctype(bytes);
   				// requirelevel must be a MinMaxLevel. Add throws ArgumentNullException for a null
   				// key, and ArgumentException for a requirement equal to one already added under
   				// that type's own equality.
   				multiplayerectype.Add(_v.requirelevel, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/bonusconfig.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// bonusconfig is assigned only after the file's count is confirmed as 1.
   			bonusconfig = new cfg.bonus.BonusConfig(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/broadcast/broadcast.data", CfgMgr.DataDir.Encoding);
   			broadcast.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.broadcast.Broadcast _v;
   				_v = new cfg.broadcast.Broadcast(bytes);
   				broadcast.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/pet/petskill.data", CfgMgr.DataDir.Encoding);
   			petskill.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.pet.PetSkill _v;
   				_v = new cfg.pet.PetSkill(bytes);
   				// Keyed by petid, so each pet has exactly one PetSkill record; a second row for
   				// the same pet aborts Load.
   				petskill.Add(_v.petid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/equipbindsfx.data", CfgMgr.DataDir.Encoding);
   			equipbindsfx.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.EquipBindSfx _v;
   				_v = new cfg.equip.EquipBindSfx(bytes);
   				// Keyed by equipid, one EquipBindSfx per equipment id.
   				equipbindsfx.Add(_v.equipid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/boss.data", CfgMgr.DataDir.Encoding);
   			boss.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.family.Boss _v;
   				_v = new cfg.family.Boss(bytes);
   				// Keyed by bossid; bosschallenge is a separate table keyed by bosslevel.
   				boss.Add(_v.bossid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/skill/careerskilllist.data", CfgMgr.DataDir.Encoding);
   			careerskilllist.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.skill.CareerSkillList _v;
   				_v = new cfg.skill.CareerSkillList(bytes);
   				// Keyed by career, one CareerSkillList per career.
   				careerskilllist.Add(_v.career, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/annealrate.data", CfgMgr.DataDir.Encoding);
   			annealrate.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.AnnealRate _v;
   				_v = new cfg.equip.AnnealRate(bytes);
   				// Keyed by level, one AnnealRate row per level.
   				annealrate.Add(_v.level, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/monster/skillmodelbind.data", CfgMgr.DataDir.Encoding);
   			skillmodelbind.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.monster.SkillModelBind _v;
   				_v = new cfg.monster.SkillModelBind(bytes);
   				// Keyed by modelname, independent of model and modelactions.
   				skillmodelbind.Add(_v.modelname, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/operationalactivity/recharge.data", CfgMgr.DataDir.Encoding);
   			recharge.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.operationalactivity.Recharge _v;
   				_v = new cfg.operationalactivity.Recharge(bytes);
   				// Keyed by desc text, like the other operational-activity tables, each separate.
   				recharge.Add(_v.desc, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/map/camera.data", CfgMgr.DataDir.Encoding);
   			camera.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.map.Camera _v;
   				_v = new cfg.map.Camera(bytes);
   				camera.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/bossbattleaward.data", CfgMgr.DataDir.Encoding);
   			bossbattleaward.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.BossBattleAward _v;
   				_v = new cfg.ectype.BossBattleAward(bytes);
   				bossbattleaward.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/guardtower.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// guardtower is replaced only when guardtower.data holds exactly one record.
   			guardtower = new cfg.ectype.GuardTower(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/appendcost.data", CfgMgr.DataDir.Encoding);
   			appendcost.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.AppendCost _v;
   				_v = new cfg.equip.AppendCost(bytes);
   				// Keyed by type, separate from annealcost's type keys.
   				appendcost.Add(_v.type, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/familyparty.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// familyparty is built from the one record of familyparty.data.
   			familyparty = new cfg.family.FamilyParty(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/lottery/lotterytexture.data", CfgMgr.DataDir.Encoding);
   			lotterytexture.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.lottery.LotteryTexture _v;
   				_v = new cfg.lottery.LotteryTexture(bytes);
   				// Keyed by recievedcurrency, spelled as in the record type; one row per value.
   				lotterytexture.Add(_v.recievedcurrency, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/plot/plotqte.data", CfgMgr.DataDir.Encoding);
   			plotqte.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.plot.PlotQTE _v;
   				_v = new cfg.plot.PlotQTE(bytes);
   				// Keyed by the index string, as in plotindex and plotassets.
   				plotqte.Add(_v.index, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/talisman/talismanbasic.data", CfgMgr.DataDir.Encoding);
   			talismanbasic.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.talisman.TalismanBasic _v;
   				_v = new cfg.talisman.TalismanBasic(bytes);
   				talismanbasic.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/dress.data", CfgMgr.DataDir.Encoding);
   			dress.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.Dress _v;
   				_v = new cfg.equip.Dress(bytes);
   				dress.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/mail/mail.data", CfgMgr.DataDir.Encoding);
   			mail.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.mail.Mail _v;
   				_v = new cfg.mail.Mail(bytes);
   				mail.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/role/titletypename.data", CfgMgr.DataDir.Encoding);
   			titletypename.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.role.TitleTypeName _v;
   				_v = new cfg.role.TitleTypeName(bytes);
   				// Keyed by typeid, one TitleTypeName per title type.
   				titletypename.Add(_v.typeid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/beginnerbonus.data", CfgMgr.DataDir.Encoding);
   			beginnerbonus.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.BeginnerBonus _v;
   				_v = new cfg.bonus.BeginnerBonus(bytes);
   				// Keyed by dayscount; beginnerbonus has its own day-count keys.
   				beginnerbonus.Add(_v.dayscount, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/pray.data", CfgMgr.DataDir.Encoding);
   			pray.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.family.Pray _v;
   				_v = new cfg.family.Pray(bytes);
   				// Keyed by prayid, one Pray row per id.
   				pray.Add(_v.prayid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/pet/petwash.data", CfgMgr.DataDir.Encoding);
   			petwash.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.pet.PetWash _v;
   				_v = new cfg.pet.PetWash(bytes);
   				// Keyed by feedid, the same field name as bossfeed but a separate dictionary.
   				petwash.Add(_v.feedid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/ectypesingle.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// ectypesingle is built from a single record.
   			ectypesingle = new cfg.ectype.EctypeSingle(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/lottery/lotterytype.data", CfgMgr.DataDir.Encoding);
   			lotterytype.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.lottery.LotteryType _v;
   				_v = new cfg.lottery.LotteryType(bytes);
   				// Keyed by ltype, one LotteryType row per lottery type.
   				lotterytype.Add(_v.ltype, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/storynote/storynote.data", CfgMgr.DataDir.Encoding);
   			storynote.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.storynote.StoryNote _v;
   				_v = new cfg.storynote.StoryNote(bytes);
   				// Keyed by chapterid, the same field name as chapter, in its own table.
   				storynote.Add(_v.chapterid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/skill/playeractioncrossfade.data", CfgMgr.DataDir.Encoding);
   			playeractioncrossfade.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.skill.PlayerActionCrossFade _v;
   				_v = new cfg.skill.PlayerActionCrossFade(bytes);
   				playeractioncrossfade.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/mine/mineral.data", CfgMgr.DataDir.Encoding);
   			mineral.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.mine.Mineral _v;
   				_v = new cfg.mine.Mineral(bytes);
   				mineral.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/operationalactivity/levelbonus.data", CfgMgr.DataDir.Encoding);
   			levelbonus.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.operationalactivity.LevelBonus _v;
   				_v = new cfg.operationalactivity.LevelBonus(bytes);
   				// Keyed by the des string, not desc as in the neighbouring activity tables.
   				levelbonus.Add(_v.des, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/familybonus.data", CfgMgr.DataDir.Encoding);
   			familybonus.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.FamilyBonus _v;
   				_v = new cfg.bonus.FamilyBonus(bytes);
   				// Keyed by bonusid, independent of chargebonus.
   				familybonus.Add(_v.bonusid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/heroectype.data", CfgMgr.DataDir.Encoding);
   			heroectype.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.HeroEctype _v;
   				_v = new cfg.ectype.HeroEctype(bytes);
   				heroectype.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/jewelry.data", CfgMgr.DataDir.Encoding);
   			jewelry.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.Jewelry _v;
   				_v = new cfg.equip.Jewelry(bytes);
   				// Keyed by jewelryid rather than id.
   				jewelry.Add(_v.jewelryid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/plot/plotassets.data", CfgMgr.DataDir.Encoding);
   			plotassets.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.plot.PlotAssets _v;
   				_v = new cfg.plot.PlotAssets(bytes);
   				// Keyed by index, sharing that field name with plotindex and plotqte.
   				plotassets.Add(_v.index, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/common/tasktype.data", CfgMgr.DataDir.Encoding);
   			tasktype.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.common.TaskType _v;
   				_v = new cfg.common.TaskType(bytes);
   				tasktype.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/amuletwash.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// amuletwash holds amuletwash.data's single record.
   			amuletwash = new cfg.equip.AmuletWash(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/skill/custommodeltype.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// custommodeltype is built after its count check passes.
   			custommodeltype = new cfg.skill.CustomModelType(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/jewelrylvlup.data", CfgMgr.DataDir.Encoding);
   			jewelrylvlup.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.JewelryLvlUp _v;
   				_v = new cfg.equip.JewelryLvlUp(bytes);
   				// Keyed by jewelrylvl, one JewelryLvlUp row per level.
   				jewelrylvlup.Add(_v.jewelrylvl, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/active/activebonus.data", CfgMgr.DataDir.Encoding);
   			activebonus.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.active.Activebonus _v;
   				_v = new cfg.active.Activebonus(bytes);
   				// Keyed by grade, one Activebonus row per grade.
   				activebonus.Add(_v.grade, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/map/maploading.data", CfgMgr.DataDir.Encoding);
   			maploading.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.map.MapLoading _v;
   				_v = new cfg.map.MapLoading(bytes);
   				// Keyed by texturename string, compared ordinally.
   				maploading.Add(_v.texturename, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/pet/petbasicstatus.data", CfgMgr.DataDir.Encoding);
   			petbasicstatus.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.pet.PetBasicStatus _v;
   				_v = new cfg.pet.PetBasicStatus(bytes);
   				petbasicstatus.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/active/findback.data", CfgMgr.DataDir.Encoding);
   			findback.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.active.Findback _v;
   				_v = new cfg.active.Findback(bytes);
   				// Keyed by lv, one Findback row per value.
   				findback.Add(_v.lv, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/monster/monstervoice.data", CfgMgr.DataDir.Encoding);
   			monstervoice.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.monster.MonsterVoice _v;
   				_v = new cfg.monster.MonsterVoice(bytes);
   				// Keyed by voiceid, one MonsterVoice per voice.
   				monstervoice.Add(_v.voiceid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/operationalactivity/cumulativespend.data", CfgMgr.DataDir.Encoding);
   			cumulativespend.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.operationalactivity.CumulativeSpend _v;
   				_v = new cfg.operationalactivity.CumulativeSpend(bytes);
   				// Keyed by desc text.
   				cumulativespend.Add(_v.desc, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ui/exportuicontents.data", CfgMgr.DataDir.Encoding);
   			exportuicontents.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ui.ExportUIContents _v;
   				_v = new cfg.ui.ExportUIContents(bytes);
   				// Keyed by dlgname string; dialog also keys on dlgname, separately.
   				exportuicontents.Add(_v.dlgname, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/task/task.data", CfgMgr.DataDir.Encoding);
   			task.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.task.Task _v;
   				_v = new cfg.task.Task(bytes);
   				task.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/annealitemuselimit.data", CfgMgr.DataDir.Encoding);
   			annealitemuselimit.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.AnnealItemUseLimit _v;
   				_v = new cfg.equip.AnnealItemUseLimit(bytes);
   				annealitemuselimit.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/buff/effect.data", CfgMgr.DataDir.Encoding);
   			effect.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				string _type = bytes.GetString();
   				// Effect records are polymorphic: the cast requires each GetObject result to be a
   				// cfg.buff.Effect.
   				cfg.buff.Effect _v = (cfg.buff.Effect)bytes.GetObject(_type);
   				effect.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/familyinfo.data", CfgMgr.DataDir.Encoding);
   			familyinfo.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.family.FamilyInfo _v;
   				_v = new cfg.family.FamilyInfo(bytes);
   				// Keyed by familylvl, one FamilyInfo row per family level.
   				familyinfo.Add(_v.familylvl, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/dropmodel.data", CfgMgr.DataDir.Encoding);
   			dropmodel.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.DropModel _v;
   				_v = new cfg.bonus.DropModel(bytes);
   				// Keyed by itemid, one DropModel per item.
   				dropmodel.Add(_v.itemid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/map/scenesfx.data", CfgMgr.DataDir.Encoding);
   			scenesfx.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.map.SceneSFX _v;
   				_v = new cfg.map.SceneSFX(bytes);
   				scenesfx.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/pet/petfragment.data", CfgMgr.DataDir.Encoding);
   			petfragment.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.pet.PetFragment _v;
   				_v = new cfg.pet.PetFragment(bytes);
   				petfragment.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/commoneffect/commoneffect.data", CfgMgr.DataDir.Encoding);
   			commoneffect.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.commoneffect.CommonEffect _v;
   				_v = new cfg.commoneffect.CommonEffect(bytes);
   				commoneffect.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/jade.data", CfgMgr.DataDir.Encoding);
   			jade.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.Jade _v;
   				_v = new cfg.equip.Jade(bytes);
   				// Keyed by jadelvl, one Jade row per level.
   				jade.Add(_v.jadelvl, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/riding.data", CfgMgr.DataDir.Encoding);
   			riding.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.Riding _v;
   				_v = new cfg.equip.Riding(bytes);
   				riding.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/talisman/talismanhelpinfo.data", CfgMgr.DataDir.Encoding);
   			talismanhelpinfo.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.talisman.TalismanHelpInfo _v;
   				_v = new cfg.talisman.TalismanHelpInfo(bytes);
   				// Keyed by indexname string, compared ordinally.
   				talismanhelpinfo.Add(_v.indexname, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/monthlycard.data", CfgMgr.DataDir.Encoding);
   			monthlycard.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.MonthlyCard _v;
   				_v = new cfg.bonus.MonthlyCard(bytes);
   				// Keyed by dayscount, separate from the other day-count tables.
   				monthlycard.Add(_v.dayscount, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/flyingswordheight.data", CfgMgr.DataDir.Encoding);
   			flyingswordheight.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.FlyingSwordHeight _v;
   				_v = new cfg.equip.FlyingSwordHeight(bytes);
   				// Keyed by faction, separate from profession's faction keys.
   				flyingswordheight.Add(_v.faction, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/common/timer.data", CfgMgr.DataDir.Encoding);
   			timer.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.common.Timer _v;
   				_v = new cfg.common.Timer(bytes);
   				timer.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ui/dialog.data", CfgMgr.DataDir.Encoding);
   			dialog.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ui.Dialog _v;
   				_v = new cfg.ui.Dialog(bytes);
   				// Keyed by dlgname, independent of exportuicontents.
   				dialog.Add(_v.dlgname, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/active/growup.data", CfgMgr.DataDir.Encoding);
   			growup.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.active.Growup _v;
   				_v = new cfg.active.Growup(bytes);
   				// Keyed by systemid, one Growup row per system.
   				growup.Add(_v.systemid, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/skill/tracecurve.data", CfgMgr.DataDir.Encoding);
   			tracecurve.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.skill.TraceCurve _v;
   				_v = new cfg.skill.TraceCurve(bytes);
   				tracecurve.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/talisman/talismanevlove.data", CfgMgr.DataDir.Encoding);
   			talismanevlove.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.talisman.TalismanEvlove _v;
   				_v = new cfg.talisman.TalismanEvlove(bytes);
   				// Keyed by level; TalismanEvlove keeps its own spelling.
   				talismanevlove.Add(_v.level, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/pet/petai.data", CfgMgr.DataDir.Encoding);
   			petai.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.pet.PetAi _v;
   				_v = new cfg.pet.PetAi(bytes);
   				petai.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/ectype/ectypebasic.data", CfgMgr.DataDir.Encoding);
   			ectypebasic.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.ectype.EctypeBasic _v;
   				_v = new cfg.ectype.EctypeBasic(bytes);
   				ectypebasic.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/equipsuits.data", CfgMgr.DataDir.Encoding);
   			equipsuits.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.EquipSuits _v;
   				_v = new cfg.equip.EquipSuits(bytes);
   				equipsuits.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/map/transport.data", CfgMgr.DataDir.Encoding);
   			if (bytes.GetInt() != 1)
   				throw new System.Exception("single config size!=1");
   			// transport is the last single-record file. A failure here leaves petkarma and every
   			// later table with their previous contents.
   			transport = new cfg.map.Transport(bytes);
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/pet/petkarma.data", CfgMgr.DataDir.Encoding);
   			petkarma.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.pet.PetKarma _v;
   				_v = new cfg.pet.PetKarma(bytes);
   				petkarma.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/fragment.data", CfgMgr.DataDir.Encoding);
   			fragment.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.Fragment _v;
   				_v = new cfg.equip.Fragment(bytes);
   				fragment.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/family/familyshop.data", CfgMgr.DataDir.Encoding);
   			familyshop.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.family.FamilyShop _v;
   				_v = new cfg.family.FamilyShop(bytes);
   				// Keyed by shoplevel, one FamilyShop row per level.
   				familyshop.Add(_v.shoplevel, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/equip.data", CfgMgr.DataDir.Encoding);
   			equip.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				string _type = bytes.GetString();
   				// Equip records are polymorphic; the cast requires a cfg.equip.Equip or a subtype.
   				cfg.equip.Equip _v = (cfg.equip.Equip)bytes.GetObject(_type);
   				equip.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/bonus/growplan.data", CfgMgr.DataDir.Encoding);
   			growplan.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.bonus.GrowPlan _v;
   				_v = new cfg.bonus.GrowPlan(bytes);
   				// Keyed by requirelvl, one GrowPlan row per required level.
   				growplan.Add(_v.requirelvl, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/equip/jewelryget.data", CfgMgr.DataDir.Encoding);
   			jewelryget.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.equip.JewelryGet _v;
   				_v = new cfg.equip.JewelryGet(bytes);
   				// Keyed by getlevel, one JewelryGet row per level.
   				jewelryget.Add(_v.getlevel, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/skill/passiveskill.data", CfgMgr.DataDir.Encoding);
   			passiveskill.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.skill.PassiveSkill _v;
   				_v = new cfg.skill.PassiveSkill(bytes);
   				passiveskill.Add(_v.id, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/mall/mallnpc.data", CfgMgr.DataDir.Encoding);
   			mallnpc.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.mall.MallNPC _v;
   				_v = new cfg.mall.MallNPC(bytes);
   				// Keyed by malltype, one MallNPC row per mall type.
   				mallnpc.Add(_v.malltype, _v);
   			}
   		}
   		{
   			DataStream bytes = DataStream.Create(CfgMgr.DataDir.Dir + "/map/landscape.data", CfgMgr.DataDir.Encoding);
   			landscape.Clear();
   			for (int n = bytes.GetInt(); n > 0; --n)
   			{
   				cfg.map.LandScape _v;
   				_v = new cfg.map.LandScape(bytes);
   				// This is the last Add in Load. Every table is fully rebuilt only when execution
   				// gets past this block without an exception.
   				landscape.Add(_v.id, _v);
   			}
   		}
   	}
}
}
