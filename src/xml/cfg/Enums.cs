/*
 * Holds the names of many enumerations as ordered string lists, so a name's position in its list
 * is its index: List.IndexOf turns a name into a number and the indexer turns the number back into
 * the name. Every list starts with "NULL" at index 0, which puts the first real name at index 1.
 * The class declares only static fields, and each initializer is a literal list that refers to no
 * other field, so the lists are independent. The same name can sit at different positions in
 * different lists, so an index is meaningful only together with the list it came from.
 */
using System.Collections.Generic;

namespace xml.cfg {
    /// <summary>
    /// Sealed but not static, so it keeps a default public constructor; an instance holds nothing,
    /// because every field is static and shared by all callers.
    /// </summary>
    public sealed class Enums {
        /// <summary>
        /// With NULL at 0, PickType.IndexOf("HUO_BAN") gives 1 and "FA_BAO" gives 2; PickType[2]
        /// returns "FA_BAO", while PickType[3] throws ArgumentOutOfRangeException because Count is
        /// 3, and a name not in the list makes IndexOf return -1.
        /// </summary>
        public static List<string> PickType = new List<string>() { "NULL","HUO_BAN","FA_BAO"};
        /// <summary>
        /// The fields are public, static and not readonly, so code elsewhere can add, remove or
        /// replace entries; any insert or removal shifts the index of every later name in that list
        /// for every reader.
        /// </summary>
        public static List<string> CmdId = new List<string>() { "NULL","WORSHIP","BUYTILI"};
        /// <summary>
        /// STATE_TYPE_NUM is stored as an ordinary entry at index 13, after HARMFUL_FORBID at 12,
        /// so IndexOf finds it and Count includes it, giving 14.
        /// </summary>
        public static List<string> StateType = new List<string>() { "NULL","ENTER_PROTECT","NOT_FIGHT","DORMANT","CANNOT_MOVE","CANNOT_SKILL","FAINT","FREEZE","SILENCE","ITEM_FORBID","INVINCIBLE","THERPAY_FORBID","HARMFUL_FORBID","STATE_TYPE_NUM"};
        /// <summary>
        /// Reason runs from ENTER_PREV_MAP at 1 to IDLE_EXPIRE at 13; a lookup must use exactly the
        /// spelling stored here, because matching compares whole strings and is case-sensitive.
        /// </summary>
        public static List<string> Reason = new List<string>() { "NULL","ENTER_PREV_MAP","ENTER_NEW_MAP","LOGIN","LOGOUT","INTERN_EXCEPTION","ALIVE_EXPIRE","COLLECTED","DEAD","FOLLOW_OWNER","UNEQIUP","CLOSE_CONTROLLER","EATEN","IDLE_EXPIRE"};
        /// <summary>
        /// ARENA sits at index 6 here, as it does in RankType, but at 13 in EctypeType, because
        /// each list numbers only its own names.
        /// </summary>
        public static List<string> TitleType = new List<string>() { "NULL","TASK","IDOL","ACHIEVEMENT","ACTIVITY","RANK","ARENA"};
        /// <summary>
        /// IndexOf compares whole strings, so looking up "EQUIP" returns 1 and never matches
        /// "EQUIP_BODY" at 2 or "DEPOT_EQUIP" at 8; the DEPOT_ names occupy indexes 7 to 10.
        /// </summary>
        public static List<string> BagType = new List<string>() { "NULL","EQUIP","EQUIP_BODY","TALISMAN","TALISMAN_BODY","ITEM","FRAGMENT","DEPOT_FRAGMENT","DEPOT_EQUIP","DEPOT_TALISMAN","DEPOT_ITEM"};
        public static List<string> EDialogueRoleType = new List<string>() { "NULL","PLAYERROLE","NPC"};
        public static List<string> LocationType = new List<string>() { "NULL","BAG","EQUIPED"};
        /// <summary>
        /// With 20 entries the valid indexes run from 0 to 19: WORLD is 1, CLIMB_TOWER 2 and FAMILY
        /// 19, and moving any entry renumbers every name after it.
        /// </summary>
        public static List<string> EctypeType = new List<string>() { "NULL","WORLD","CLIMB_TOWER","STORY","CURRENCY","EXP","ZAOHUA","PETECTYPE","FABAOECTYPE","YUPEI","HUFU","PERSONAL_BOSS","CHALLENGE","ARENA","GUARDTOWER","HEROES","TEAMFIGHT","PROLOGUE","HUIWU","FAMILY"};
        public static List<string> AddType = new List<string>() { "NULL","ADDPERTIME","ADDTOTAL"};
        public static List<string> ChallengeType = new List<string>() { "NULL","CHALLENGE","BECHALLENGE"};
        /// <summary>
        /// WORLD is at 1 here, as in EctypeType and ChannelType, but the matching numbers come only
        /// from each list's own order.
        /// </summary>
        public static List<string> MapType = new List<string>() { "NULL","WORLD","ECTYPE"};
        public static List<string> DisperseType = new List<string>() { "NULL","ALL","ADVANTAGE_BUFF","DISADVANTAGE_BUFF"};
        public static List<string> EFinishSpecialEventType = new List<string>() { "NULL","MINING","USING_SKILL","PLAYING_CG","DOING_ECTYPE"};
        public static List<string> LotterType = new List<string>() { "NULL","ONE_LOTTERY","TEN_LOTTERY"};
        public static List<string> AudioLogicalType = new List<string>() { "NULL","ECTYPEEVENT","CITYEVENT","ENVIROMENT","STORYLINES","NONSTORYLINES","BOSSKEYSKILL","PLAYERROLESKILL","USERINTERFACE","OTHERPLAYERSKILL"};
        public static List<string> DiamondMallPageList = new List<string>() { "NULL","CU_XIAO","RI_CHANG","QIANG_HUA","BANG_ZUAN"};
        public static List<string> ArenaShopPageList = new List<string>() { "NULL","EXCHANGE"};
        public static List<string> WorldBossStateType = new List<string>() { "NULL","NOT_EXIED","ALIVE","KILLED"};
        public static List<string> MediaType = new List<string>() { "NULL","TEXT","VOICE"};
        public static List<string> LayoutType = new List<string>() { "NULL","ENTER","NORMAL","EXIT"};
        public static List<string> SweepCondition = new List<string>() { "NULL","CLEAR","THREE_STAR"};
        /// <summary>
        /// The digit in BEGIN_PRESELECT1 is part of the name and not its position: that entry sits
        /// at index 4, END_PRESELECT1 at 5, BEGIN_PRESELECT2 at 6, and END_BATTLE closes the list
        /// at 9.
        /// </summary>
        public static List<string> Stage = new List<string>() { "NULL","BEFORE_ENROLL","BEGIN_ENROLL","END_ENROLL","BEGIN_PRESELECT1","END_PRESELECT1","BEGIN_PRESELECT2","END_PRESELECT2","BEGIN_BATTLE","END_BATTLE"};
        /// <summary>
        /// WHITE is 1 and GREEN 2, the same positions they hold in EItemColor, though the two lists
        /// are separate objects.
        /// </summary>
        public static List<string> MedicineType = new List<string>() { "NULL","WHITE","GREEN"};
        public static List<string> SkillHitType = new List<string>() { "NULL","NORMAL","OBJECT","CHARGE","HEAL"};
        public static List<string> EItemBindType = new List<string>() { "NULL","BOUND","USE_BOUND","NOT_BOUND"};
        public static List<string> AreaType = new List<string>() { "NULL","CURVE","CIRCULAR"};
        public static List<string> MealType = new List<string>() { "NULL","LUNCH","DINNER"};
        /// <summary>
        /// ConfigId has 30 entries, from MALL at 1 to HEROES_ECTYPE at 29; DAILY_ECTYPE at 8 and
        /// DAILY_ECTYPE_RESET_OPEN_COUNT at 18 stay distinct because a lookup matches only the full
        /// string.
        /// </summary>
        public static List<string> ConfigId = new List<string>() { "NULL","MALL","ITEMBASIC","RANK","FAMILY_PRAY","REVIVE","STORY_ECTYPE","CLIMB_TOWER_ECTYPE","DAILY_ECTYPE","TRANSPORT","PERSONAL_BOSS_ECTYPE","TALISMAN_LUCK","FAMILY_FEED","ARENA_CHALLENGE","ARENA_REFRESH_OPPONENT","PET_ACTIVE_EQUIP","AMULET_WASH","HUIWU","DAILY_ECTYPE_RESET_OPEN_COUNT","EXCHANGE_HUOBAN","EXCHANGE_FABAO","PICKCARD","STORY_ECTYPE_RESET_OPEN_COUNT","PET_EQUIP","FAMILY_LEVEL_BONUS","ROLE","MULTI_STORY_ECTYPE","TEAM_SPEED","GUARD_TOWER_ECTYPE","HEROES_ECTYPE"};
        /// <summary>
        /// The entries are lowercase, so IndexOf("env3") returns 3 while IndexOf("ENV3") returns
        /// -1; in this list the trailing digit happens to equal the index.
        /// </summary>
        public static List<string> EctypeEnviroment = new List<string>() { "NULL","env1","env2","env3","env4","env5","env6","env7"};
        /// <summary>
        /// With NULL at 0, ADD is 1, SUB 2, MUL 3 and SET 4.
        /// </summary>
        public static List<string> MathOperator = new List<string>() { "NULL","ADD","SUB","MUL","SET"};
        public static List<string> SoundTypes = new List<string>() { "NULL","BEATTACK","ROLEFOOTSTEP","MOUNTFOOTSTEP","VICTORYFAILED"};
        /// <summary>
        /// Mixed-case names such as BanLvNan at 1 and BanLvNv at 2 must match letter for letter;
        /// XiongDi is 9 and GuiMi closes the list at 10.
        /// </summary>
        public static List<string> MaimaiRelationshipType = new List<string>() { "NULL","BanLvNan","BanLvNv","YiXiong","YiJie","YiDi","YiMei","LanYan","HongYan","XiongDi","GuiMi"};
        /// <summary>
        /// From WEAPON at 2, the equipment names come in blocks of four, a general name followed by
        /// three variants, so CLOTH starts at 6, HAT at 10 and SHOE at 14; TYPE_NUM is an ordinary
        /// last entry at 26, giving a Count of 27.
        /// </summary>
        public static List<string> Category = new List<string>() { "NULL","ALL","WEAPON","QINGYUNMENG_WEAPON","GUIWANGZONG_WEAPON","TIANYINSI_WEAPON","CLOTH","QINGYUNMENG_CLOTH","GUIWANGZONG_CLOTH","TIANYINSI_CLOTH","HAT","QINGYUNMENG_HAT","GUIWANGZONG_HAT","TIANYINSI_HAT","SHOE","QINGYUNMENG_SHOE","GUIWANGZONG_SHOE","TIANYINSI_SHOE","ACCESSORY","BANGLE","NECKLACE","RING","MATERIAL","TALISMAN","AMULET","PET","TYPE_NUM"};
        public static List<string> FlowerType = new List<string>() { "NULL","NPC","PLAYER"};
        /// <summary>
        /// Seventeen names fill indexes 1 to 17 in mixed case, with YuanBao at 2 and TiLi at 17;
        /// IndexOf("yuanbao") returns -1 because the default string comparer is ordinal and
        /// case-sensitive.
        /// </summary>
        public static List<string> CurrencyType = new List<string>() { "NULL","XuNiBi","YuanBao","BindYuanBao","LingJing","JingYan","ZaoHua","WuXing","BangPai","ShiMen","ZhanChang","ShengWang","HuoBanJiFen","FaBaoJiFen","ChengJiu","BangGong","TianFu","TiLi"};
        public static List<string> LimitType = new List<string>() { "NULL","DAY","WEEK","MONTH","LIFELONG"};
        public static List<string> MatchType = new List<string>() { "NULL","TEAM_FIGHT","GUARD_TOWER","MULTI_STORY"};
        public static List<string> PatrolType = new List<string>() { "NULL","ONCE","ROUND","CYCLE","REPEAT","RANDOM"};
        public static List<string> PlotAssetType = new List<string>() { "NULL","Model","Audio","Special"};
        /// <summary>
        /// NORMAL at 1 comes before the five elements, which run from METAL at 2 to FIRE at 6.
        /// </summary>
        public static List<string> AttackType = new List<string>() { "NULL","NORMAL","METAL","WOOD","EARTH","WATER","FIRE"};
        public static List<string> RegenerateType = new List<string>() { "NULL","BYSINGLE","BYGROUP","BYSINGLEINGROUP"};
        public static List<string> EndCondition = new List<string>() { "NULL","BY_TIME","BY_NEXT_ATTACK","BY_TRANSIENT","BY_REMOVE"};
        public static List<string> MineState = new List<string>() { "NULL","PROTECTED","NORMAL","DIGGING","DIGGED"};
        public static List<string> RankType = new List<string>() { "NULL","COMBAT_POWER","LEVEL","PET","FABAO","FAMILY","ARENA","CLIMB_TOWER","FLOWER"};
        /// <summary>
        /// NPC is stored in capitals here at index 3, while ModelType stores Npc at index 4, so
        /// neither the string nor the index carries over between the two lists.
        /// </summary>
        public static List<string> AgentType = new List<string>() { "NULL","PLAYER","MONSTER","NPC","ITEM","MINE","FAKE_PLAYER","PET","RUNE"};
        public static List<string> MallType = new List<string>() { "NULL","DIAMOND_MALL","FAMILY_MALL","LINJING_MALL","BLACK_MALL","ARENA_MALL","POCKET_SHOP"};
        public static List<string> ReviveType = new List<string>() { "NULL","CUR_POSITION","REVIVE_POSITION"};
        public static List<string> EDialogueActionType = new List<string>() { "NULL","NEXT","LINK","COMPLETE","PASS"};
        public static List<string> BlackShopPageList = new List<string>() { "NULL","HEI_SHI"};
        public static List<string> ChannelType = new List<string>() { "NULL","WORLD","PRIVATE","FAMILY","TEAM","SYSTEM"};
        public static List<string> PetType = new List<string>() { "NULL","GONGJI","FANGYU","FUZHU"};
        /// <summary>
        /// The operators map to EQUAL 1, GREATER 2, LESS 3, GREATER_OR_EQUAL 4, LESS_OR_EQUAL 5 and
        /// NOT_EQUAL 6.
        /// </summary>
        public static List<string> CompareOperator = new List<string>() { "NULL","EQUAL","GREATER","LESS","GREATER_OR_EQUAL","LESS_OR_EQUAL","NOT_EQUAL"};
        /// <summary>
        /// With 31 entries the last index is 30, PASS_TALISMAN_ECTYPE; XUNIBI_NUM at 6 and
        /// FRIEND_NUM at 15 end in _NUM yet sit mid-list like any other name.
        /// </summary>
        public static List<string> CounterType = new List<string>() { "NULL","TASK_MAINLINE","LEVEL","REBORN_LEVEL","SKILL_LEVEL","CONTINUE_LOGIN","XUNIBI_NUM","KILL_MONSTER","KILL_BOSS","ANNEAL_EQUIP","PERFUSE_EQUIP","PASS_NORMAL_ECTYPE","PASS_ELITE_ECTYPE","PASS_EVIL_ECTYPE","ARENA","FRIEND_NUM","PASS_DAILY_ECTYPE","PASS_ARENA_ECTYPE","PASS_EXP_ECTYPE","PASS_CURRENCY_ECTYPE","PASS_STORY_ECTYPE","PASS_CLIMB_TOWER_ECTYPE","PASS_ZAOHUA_ECTYPE","PASS_PERSONAL_BOSS_ECTYPE","PASS_CHALLENGE_ECTYPE","PVP_1V1_WIN","PVP_3V3_WIN","PVP_HUIWU_WIN","PVP_ZHENGBA_WIN","PASS_PET_ECTYPE","PASS_TALISMAN_ECTYPE"};
        /// <summary>
        /// The trailing digit matches the position, so LUCKLVL_1 is 1 and LUCKLVL_5 is 5, with a
        /// Count of 6.
        /// </summary>
        public static List<string> LuckType = new List<string>() { "NULL","LUCKLVL_1","LUCKLVL_2","LUCKLVL_3","LUCKLVL_4","LUCKLVL_5"};
        public static List<string> AchievementType = new List<string>() { "NULL","TASK","GROWUP","LOGIN","WEALTH","FIGHT","EQUIPE","ECTYPE","PVP","OTHER","SOCIAL","BOSS"};
        public static List<string> EquipType = new List<string>() { "NULL","BANGLE","NECKLACE","RING","WEAPON","CLOTH","HAT","SHOE"};
        public static List<string> EItemColor = new List<string>() { "NULL","WHITE","GREEN","BLUE","PURPLE","ORANGE","RED"};
        public static List<string> EItemType = new List<string>() { "NULL","COMMON","MEDICINE","CURRENCY","GIFTPACK","ENHANCE","OTHER","QUEST","FLOWER","JEWELRY","FASHION","RIDING","EXPITEM"};
        public static List<string> GenderType = new List<string>() { "NULL","MALE","FEMALE"};
        /// <summary>
        /// None at 1 is a real entry, distinct from NULL at 0; RideType likewise holds NONE at 1,
        /// so looking up either of them never returns 0.
        /// </summary>
        public static List<string> BackgroundType = new List<string>() { "NULL","None","LeftRight","Center"};
        public static List<string> AttackCityStage = new List<string>() { "NULL","CLOSED","SIGNUP_BEGIN","BATTLE_BEGIN"};
        public static List<string> NamePosition = new List<string>() { "NULL","FROND","MIDDLE","END"};
        public static List<string> PivotPos = new List<string>() { "NULL","CENTER","LEFTBOTTOM"};
        public static List<string> OrderByType = new List<string>() { "NULL","LEVEL","APRICE","TOTAL_PRICE","TYPE_NUM"};
        public static List<string> SignType = new List<string>() { "NULL","NORMAL_SIGN","ADD_SIGN"};
        public static List<string> FamilyJobEnum = new List<string>() { "NULL","MEMBER","CHIEF","VICE_CHIEF","QING_LONG_SHI","BAI_HU_SHI","ZUO_HU_FA","YOU_HU_FA","XUAN_WU_SHI","ZHU_QUE_SHI"};
        public static List<string> HostilityType = new List<string>() { "NULL","FIX","DYNAMIC"};
        /// <summary>
        /// AttrId holds 85 entries, indexes 0 to 84. BASE_ATTR_NUM at 41, EXT_ATTR_NUM at 78 and
        /// CALC_ATTR_NUM at 82 are ordinary mid-list entries, and HP_VALUE at 83 and MP_VALUE at 84
        /// come after the last of them. A suffix makes a different name, so HP_VALUE_PERCENT is 42,
        /// HP_VALUE_PERCENT_2 is 66 and HP_VALUE is 83.
        /// </summary>
        public static List<string> AttrId = new List<string>() { "NULL","EXCELLENT_RATE","EXCELLENT_RESIST_RATE","EXCELLENT_VALUE","EXCELLENT_RESIST_VALUE","CRIT_RATE","CRIT_RESIST_RATE","CRIT_VALUE","CRIT_RESIST_VALUE","ATTACK_MULTI_RATE","DEFENCE_MUTLI_RATE","ABNORMAL_RESIST_RATE","ABNORMAL_HIT_RATE","HP_HEAL_RATE","LUCKY_VALUE","ELEMENT_MULTI_RATE","HP_FULL_VALUE","MP_FULL_VALUE","ATTACK_VALUE_MIN","ATTACK_VALUE_MAX","DEFENCE","METAL_ATTACK","METAL_DEFENCE","WOOD_ATTACK","WOOD_DEFENCE","EARTH_ATTACK","EARTH_DEFENCE","WATER_ATTACK","WATER_DEFENCE","FIRE_ATTACK","FIRE_DEFENCE","ELEMENT_ATTACK","ELEMENT_DEFENCE","MOVE_SPEED","HIT_RATE","HIT_RESIST_RATE","ADDITIONAL_DAMAGE","DAMAGE_TO_HUMAN","DAMAGE_TO_PET","RESIST_DAMAGE_FROM_HUMAN","RESIST_DAMAGE_FROM_PET","BASE_ATTR_NUM","HP_VALUE_PERCENT","MP_VALUE_PERCENT","HP_FULL_VALUE_PERCENT","MP_FULL_VALUE_PERCENT","ATTACK_VALUE_MIN_PERCENT","ATTACK_VALUE_MAX_PERCENT","DEFENCE_PERCENT","ATTACK_VALUE","ATTACK_VALUE_PERCENT","METAL_ATTACK_PERCENT","METAL_DEFENCE_PERCENT","WOOD_ATTACK_PERCENT","WOOD_DEFENCE_PERCENT","EARTH_ATTACK_PERCENT","EARTH_DEFENCE_PERCENT","WATER_ATTACK_PERCENT","WATER_DEFENCE_PERCENT","FIRE_ATTACK_PERCENT","FIRE_DEFENCE_PERCENT","ELEMENT_ATTACK_PERCENT","ELEMENT_DEFENCE_PERCENT","HIT_RATE_PERCENT","HIT_RESIST_RATE_PERCENT","MOVE_SPEED_PERCENT","HP_VALUE_PERCENT_2","MP_VALUE_PERCENT_2","HP_FULL_VALUE_PERCENT_2","MP_FULL_VALUE_PERCENT_2","ATTACK_VALUE_MIN_PERCENT_2","ATTACK_VALUE_MAX_PERCENT_2","DEFENCE_PERCENT_2","ATTACK_VALUE_PERCENT_2","HIT_RATE_PERCENT_2","HIT_RESIST_RATE_PERCENT_2","MOVE_SPEED_PERCENT_2","ALL_BASIC_ATTR_PERCENT","EXT_ATTR_NUM","HP_DEC","MP_DEC","HP_HEAL","CALC_ATTR_NUM","HP_VALUE","MP_VALUE"};
        public static List<string> EPlayingCGType = new List<string>() { "NULL","WHEN_ACCEPTING","WHEN_UNCOMMITTED","WHEN_COMPLETING"};
        public static List<string> TeamFightStage = new List<string>() { "NULL","OPEN","CLOSED"};
        public static List<string> SortOrder = new List<string>() { "NULL","ASC","DESC"};
        public static List<string> EctypeState = new List<string>() { "NULL","PREPARE","START"};
        /// <summary>
        /// These names are lowercase: music is 1, sound 2 and voice 3.
        /// </summary>
        public static List<string> PlotAudioType = new List<string>() { "NULL","music","sound","voice"};
        /// <summary>
        /// FALSE is index 1 and TRUE index 2 because NULL takes 0, so an index from this list does
        /// not follow the 0 and 1 layout of a bool.
        /// </summary>
        public static List<string> Const = new List<string>() { "NULL","FALSE","TRUE"};
        public static List<string> SenderType = new List<string>() { "NULL","SYSTEM","FAMILY"};
        public static List<string> TargetType = new List<string>() { "NULL","SELF","BASE"};
        public static List<string> EDialoguePosType = new List<string>() { "NULL","LEFT","RIGHT"};
        public static List<string> PKState = new List<string>() { "NULL","PEACE","FAMILY_AND_TEAM","TEAM"};
        public static List<string> StarKarmaType = new List<string>() { "NULL","XINGJIE","JUEXING"};
        public static List<string> EffectPosition = new List<string>() { "NULL","HEAD","BODY","FOOT"};
        public static List<string> PlayMode = new List<string>() { "NULL","Cannot","Normal","AfterChangeMap","IndexPlay"};
        public static List<string> DisplayType = new List<string>() { "NULL","NORMAL","ROUND","PERCENT"};
        public static List<string> ActivityCondition = new List<string>() { "NULL","LEVEL","BATTLEFOACE"};
        public static List<string> RoundStage = new List<string>() { "NULL","ROUND_PREPARE","ROUND_FIGHT","ROUND_REST"};
        public static List<string> EPlotDialogType = new List<string>() { "NULL","DialogBox","MovieStyle","CenterAside"};
        public static List<string> DropState = new List<string>() { "NULL","SHOW","PROTECT","UNPROTECT"};
        public static List<string> BuffTarget = new List<string>() { "NULL","PLAYER","ENEMY","FRIEND"};
        public static List<string> PlotModelType = new List<string>() { "NULL","character","effect","item"};
        /// <summary>
        /// MVP is 7, and CONDITION_NUM ends the list at 8 as an ordinary entry.
        /// </summary>
        public static List<string> EvaluateCondition = new List<string>() { "NULL","MAX_DAMAGE","MAX_KILL","MAX_CONTINUE_KILL","MAX_DAMAGE_KILL_CONTINUE_KILL","MAX_DAMAGE_MIN_KILL","MIN_DAMAGE_MAX_KILL","MVP","CONDITION_NUM"};
        public static List<string> ActionType = new List<string>() { "NULL","IMMEDIATELY","FLY","CALLBACK","KEEPCALL","BOMB","RAY","QTE","SPRINT","TALISMAN"};
        public static List<string> UIMainAreaType = new List<string>() { "NULL","HEAD","FUNCTION","SKILL","CHAT","JOYSTICK","TASK"};
        public static List<string> BattleState = new List<string>() { "NULL","WIN","LOSE"};
        public static List<string> Status = new List<string>() { "NULL","NOTCOMPLETED","COMPLETED","GETREWARD"};
        public static List<string> SkillType = new List<string>() { "NULL","ACTIVE","PASSIVE"};
        public static List<string> UpdateType = new List<string>() { "NULL","ORDER","SWAP"};
        /// <summary>
        /// ABILITY_TYPE_NUM is the last entry at 11, after BEHARMFUL at 10, giving a Count of 12.
        /// </summary>
        public static List<string> AbilityType = new List<string>() { "NULL","NORMAL_ATTACK","SKILL_ATTACK","USE_ITEM","MOVE","BEBUFFED","BEATTACKED","BESELECTED","AI","BEHEAL","BEHARMFUL","ABILITY_TYPE_NUM"};
        public static List<string> CutsceneGroupMode = new List<string>() { "NULL","Single","Parallel","Sequence"};
        /// <summary>
        /// There are 19 entries, from BAG at 1 to HEAD at 18.
        /// </summary>
        public static List<string> FunctionList = new List<string>() { "NULL","BAG","WELFARE","SHOP","MOUNT","FASHION","TITLE","MAIL","ACHIEVEMENT","CORNUCOPIA","ECTYPE","ACTIVITY","FAMILY","SKILL","ROLE","BATTLE","PRAY","EXCHANGE","HEAD"};
        public static List<string> StarCondition = new List<string>() { "NULL","CLEAR","DEAD_TIMES_LOWER_THAN","CLEAR_IN_SECONDS"};
        public static List<string> CampType = new List<string>() { "NULL","ENEMY","PLAYER","PLAYER_RED","PLAYER_BLUE"};
        public static List<string> ChargeBonusType = new List<string>() { "NULL","EVERYDAY_CHARGE","TOTAL_CHARGE","TOTAL_CONSUME"};
        public static List<string> GrowupType = new List<string>() { "NULL","UPGRADE","STRONGER","RICHER"};
        public static List<string> EProfessionType = new List<string>() { "NULL","QINGYUNMEN","TIANYINSI","GUIWANGZONG","HEHUANPAI"};
        public static List<string> EItemMedicineType = new List<string>() { "NULL","HEAL_HP","HEAL_MP","HEAL_HP_PERCENT"};
        /// <summary>
        /// ONCE is 1 here, as it is in PatrolType, but the next index differs: ALWAYS is 2 here,
        /// while PatrolType puts ROUND at 2.
        /// </summary>
        public static List<string> DotType = new List<string>() { "NULL","ONCE","ALWAYS"};
        public static List<string> RideType = new List<string>() { "NULL","NONE","WALK","FLY"};
        public static List<string> LevelUpType = new List<string>() { "NULL","ROLE_LEVEL","PET_LEVEL","TALISMAN_LEVEL"};
        public static List<string> EventNum = new List<string>() { "NULL","TOTAL","ARENA","PERBOSS","STORYPOINT","EXPPOINT","COINPOINT"};
        public static List<string> QTEGroupSuccesModeType = new List<string>() { "NULL","text","image"};
        /// <summary>
        /// PascalCase names run from Base at 1 to Other at 16, 17 entries in all, and lookups such
        /// as Npc at 4 or Boss at 12 must use this exact case.
        /// </summary>
        public static List<string> ModelType = new List<string>() { "NULL","Base","Player","Monster","Npc","Pet","Dress","Talisman","Effect","Item","Equip","Mineral","Boss","Riding","Fabao","Template","Other"};        
    }
}
