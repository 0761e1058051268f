/*
 * Declares integer codes for request results, player attributes, professions, rank lists,
 * relations, runtimes, skill delays, weapon attachment, monsters and skill changes. Every member
 * is given an explicit value, so reordering or inserting members leaves each existing number
 * unchanged.
 */
namespace Game
{
    /// <summary>
    /// Codes are not contiguous: 11 to 98, 102, 106, 150 to 159 and several later ranges are
    /// skipped, so a result cannot be used as an array index or checked against a single upper
    /// bound.
    /// </summary>
    public enum EMsgResult
    {
        WM_MSG_RESULT_SUCCESS = 0,
        WM_MSG_RESULT_FAIL = 1,
        WM_MSG_RESULT_NO_ITEM = 2,
        WM_MSG_RESULT_NO_ENOUGH_MONEY = 3,
        WM_MSG_RESULT_NO_ENOUGH_GOLD = 4,
        WM_MSG_RESULT_NO_ENOUGH_PKVALUE = 5,
        WM_MSG_RESULT_NO_ENOUGH_RP = 6,
        WM_MSG_RESULT_NO_ENOUGH_LEVEL = 7,
        WM_MSG_RESULT_NO_ENOUGH_VIPLEVEL = 8,
        WM_MSG_RESULT_BAG_IS_FULL = 9,
        WM_MSG_RESULT_NO_NEED_PROFESSION = 10,
        /// <summary>
        /// This code (99) and the BOOST and STARUP success codes (127, 128) are non-zero, so a test
        /// for 0 alone misses these outcomes.
        /// </summary>
        WM_MSG_GEM_COMPOSE_SUCCESS = 99,
        WM_MSG_RESULT_BOOST_MAX = 100,
        WM_MSG_RESULT_BOOST_NO_ENOUGH_CRYSTAL = 101,
        WM_MSG_RESULT_CANT_STARUP = 103,
        WM_MSG_RESULT_STARUP_MAX = 104,
        WM_MSG_RESULT_STARUP_NO_ENOUGH_STAR = 105,
        WM_MSG_RESULT_NO_ENOUGH_GEM_HOLE = 107,
        WM_MSG_RESULT_GEM_MAX = 108,
        WM_MSG_RESULT_NO_ENOUGH_GEM = 109,
        WM_MSG_RESULT_NO_GEM = 110,
        WM_MSG_RESULT_ITEM_IN_COLDDOWN = 111,
        WM_GET_ACCOUNT_FAILED = 112,
        WM_REGISTER_NAME_DULPLICATE = 113,
        WM_REGISTER_NAME_INVALID = 114,
        WM_REGISTER_NAME_UNKNOWN = 115,
        WM_CREATEROLE_FAILED = 116,
        WM_LOGIN_FAILED = 117,
        WM_LOGIN_PLAT_FAILED = 118,
        WM_LOGIN_ALREADYONLINE = 119,
        WM_LOGIN_FORBID = 120,
        WM_LOGIN_NOUSER = 121,
        WM_LOGIN_TIMEOUT = 122,
        WM_LOGIN_ONLINE_MAX = 123,
        WM_DB_FAILED = 124,
        WM_DB_TOO_MANY_ROLE = 125,
        WM_DB_DUL_ID = 126,
        WM_MSG_RESULT_BOOST_SUCCESS = 127,
        WM_MSG_RESULT_STARUP_SUCCESS = 128,
        WM_MSG_ONE_GEM_INSERT_MAX = 129,
        WM_MSG_ITEM_CANT_SELL = 130,
        WM_ECTYPE_TIMEOUT = 131,
        WM_ECTYPE_DIE_LIMIT = 132,
        WM_ECTYPE_NO_AWARD = 133,
        WM_ECTYPE_CARD_USED = 134,
        WM_ECTYPE_CARD_INVALID = 135,
        WM_ECTYPE_LOCK = 136,
        WM_ECTYPE_LEVEL_LIMIT = 137,
        WM_ECTYPE_TEAM_LIMIT = 138,
        WM_ECTYPE_POWER_LIMIT = 139,
        WM_ECTYPE_VIPLEVEL_LIMIT = 140,
        WM_ECTYPE_DAYTIMES_LIMIT = 141,
        WM_EQUIP_INHERITH_LEVEL_INVALID = 142,
        WM_EQUIP_INHERIT_QUALITY_INVALID = 143,
        WM_CHAPTER_AWARD_GOT = 144,
        WM_CHAPTER_AWARD_NOSTAR = 145,
        WM_PET_NO_ENOUGH_MATERIAL = 146,
        WM_PET_STARUP_REACH_MAXLEVEL = 147,
        WM_PET_LEVELUP_REACH_MAXLEVEL = 148,
        WM_PET_SHIFT_QUALITY = 149,
        WM_DEVIL_NO_ENOUGH_ITEM = 160,
        WM_DEVIL_NO_ENOUGH_MAGIC_VALUE = 161,
        WM_ECTYPE_MONEY_LIMIT = 162,
        WM_ECTYPE_GOLD_LIMIT = 163,
        WM_ECTYPE_ITEM_LIMIT = 164,
        WM_ECTYPE_DRAWCARD_LACKMONEY = 165,
        WM_ECTYPE_DRAWCARD_LACKGOLD = 166,
        WM_ECTYPE_FAILED_DEADLIMIT = 167,
        WM_TEAM_NO_LEADER = 170,
        WM_TEAM_NO_TEAM = 171,
        WM_TEAM_TEAM_IS_FULL = 172,
        WM_MAIL_MYSELF = 180,
        WM_MAIL_BLACK = 181,
        WM_MAIL_NO_MONEY = 182,
        WM_MAIL_NO_PLAYER = 183,
        WM_MAIL_ITEM_LOCK = 184,
        WM_MAIL_NO_ITEM = 185,
        WM_MAIL_INVALID_ITEM = 186,
        WM_MAIL_DEL_ACCESSORY = 187,
        WM_MAIL_GET_ACCESSORY_FAIL = 188,
        WM_MAIL_TITLE_TOO_LONG = 189,
        WM_MAIL_CONTENT_TOO_LONG = 190,
        WM_SHOP_NO_GOLD = 195,
        WM_SHOP_NO_GOODS = 196,
        WM_SHOP_DAY_BUY_LIMIT = 197,
        WM_SHOP_WEEK_BUY_LIMIT = 198,
        WM_SHOP_WRONG_NUM = 199,
        WM_ROULETTE_NO_ENOUGH_FREE_NUM = 200,
        WM_GUILD_GUILD_IS_FULL = 210,
        WM_GUILD_YOU_IN_GUILD = 211,
        WM_GUILD_YOU_NO_RIGHT = 212,
        WM_GUILD_PLAYER_IN_GUILD = 213,
        WM_GUILD_PLAYER_NO_ONLINE = 214,
        WM_GUILD_YOU_NO_GUILD = 215,
        WM_GUILD_YOU_APPLY_GUILD_ALREADY = 216,
        WM_GUILD_YOU_APPLY_IS_FULL = 217,
        WM_GUILD_APPLY_GUILD_AGREE = 218,
        WM_GUILD_APPLY_GUILD_REFUSE = 219,
        WM_GUILD_CHAIRMAN_NO_LEAVE = 220,
        WM_GUILD_POST_IS_FULL = 221,
        WM_GUILD_FUND_NO_ENOUGH = 222,
        WM_GUILD_LEVEL_IS_MAX = 223,
        WM_GUILD_NO_ENOUGH_LEVEL = 224,
        WM_GUILD_NO_ENOUGH_BUILD_LEVEL = 225,
        WM_GUILD_NO_ENOUGH_MEDAL = 226,
        WM_GUILD_TIME_LIMIT_FINISH = 227,
        WM_GUILD_ALREADY_SIGNIN = 228,
        WM_GUILD_IN_LEAVE_GUILD_TIME = 229,
        WM_GUILD_YOU_LEAVE_OK = 230,
        WM_GUILD_BE_CHANGE_CHAIRMAN = 231,
        WM_GUILD_AUTO_CHANGE_CHAIRMAN = 232,
        WM_GUILD_BE_KICK = 233,
        WM_GUILD_APPOINT = 234,
        WM_GUILD_NO_APPOINT = 235,
        WM_GUILD_BE_APPOINT = 236,
        WM_GUILD_BE_NO_APPOINT = 237,
        WM_GUILD_JOIN_OK = 238,
        WM_ECTYPE_RAID_NO_TICKET = 250,
        WM_ECTYPE_NO_AP = 251,
        WM_ECTYPE_RAID_NO_STAR = 252,
        WM_ECTYPE_RAID_BAG_NOT_ENOUGH = 253,
        WM_AP_DAY_LIMIT = 254,
    }

    /// <summary>
    /// A length limit kept as an enum member; reading it as a number needs a cast, with
    /// (int)ENameLength.WM_NAME_MAX_LEN giving 30.
    /// </summary>
    public enum ENameLength
    {
        WM_NAME_MAX_LEN = 30,
    }

    /// <summary>
    /// Codes run from 1 to 15 with no gaps and NONE at 0; casting a number above 15 to this enum
    /// yields an unnamed value rather than failing.
    /// </summary>
    public enum EPlayerAttrType
    {
        EPLAYERATTRTYPE_NONE = 0,
        EPLAYERATTRTYPE_EXP = 1,
        EPLAYERATTRTYPE_LEVEL = 2,
        EPLAYERATTRTYPE_MONEY = 3,
        EPLAYERATTRTYPE_LOCKGOLD = 4,
        EPLAYERATTRTYPE_HP = 5,
        EPLAYERATTRTYPE_GOLD = 6,
        EPLAYERATTRTYPE_MAGICVALUE = 7,
        EPLAYERATTRTYPE_VIPLEVEL = 8,
        EPLAYERATTRTYPE_VIPEXP = 9,
        EPLAYERATTRTYPE_ROULETTEFREENUM = 10,
        EPLAYERATTRTYPE_EXPINWEEK = 11,
        EPLAYERATTRTYPE_PKVALUE = 12,
        EPLAYERATTRTYPE_RAIDCOUPONS = 13,
        EPLAYERATTRTYPE_ACTIONPOINT = 14,
        EPLAYERATTRTYPE_DAYAPTIMES = 15,
    }

    /// <summary>
    /// ANY takes 0 and the three professions take 1 to 3, so MAX, at 4, is one past the last
    /// profession.
    /// </summary>
    public enum EProfessionIdx
    {
        EPROFESSIONIDX_ANY = 0,
        EPROFESSIONIDX_MUCHEN = 1,
        EPROFESSIONIDX_LUOLI = 2,
        EPROFESSIONIDX_XIAOYAN = 3,
        EPROFESSIONIDX_MAX = 4,
    }

    public enum ERankListType
    {
        ERANKLISTTYPE_LEVEL = 0,
        ERANKLISTTYPE_FIGHTPOWER = 1,
        ERANKLISTTYPE_COMPETITIVE = 2,
    }

    /// <summary>
    /// This enum reuses 0 to 2 for different lists than ERankListType, so 1 means FIGHTPOWER there
    /// but GUILD here; a raw number must be read against the right enum.
    /// </summary>
    public enum ERankListTypeNew
    {
        ERANKLISTTYPE_COMBATPOWER = 0,
        ERANKLISTTYPE_GUILD = 1,
        ERANKLISTTYPE_ARENA = 2,
        ERANKLISTTYPE_FLOWER = 3,
        ERANKLISTTYPE_MAX = 4,
        /// <summary>
        /// DEFAULT sits at 100, outside 0 to MAX, so a loop bounded by ERANKLISTTYPE_MAX never
        /// reaches it.
        /// </summary>
        ERANKLISTTYPE_DEFAULT = 100,
    }

    /// <summary>
    /// Numbering starts at 1 with SUCCESS, so 0 has no named member here.
    /// </summary>
    public enum ERelationErrorType
    {
        ERELATIONERRORTYPE_SUCCESS = 1,
        ERELATIONERRORTYPE_OFFLINE = 2,
        ERELATIONERRORTYPE_MAXNUM = 3,
        ERELATIONERRORTYPE_INHATE = 4,
        ERELATIONERRORTYPE_OBJECTMAXNUM = 5,
        ERELATIONERRORTYPE_ALDERMAKE = 6,
        ERELATIONERRORTYPE_OTHER = 7,
    }

    /// <summary>
    /// Each value is a separate bit, so relations can be combined with bitwise OR into one number,
    /// for example FRIEND | HATE giving 9.
    /// </summary>
    public enum ERelationType
    {
        ERELATIONTYPE_FRIEND = 1,
        ERELATIONTYPE_CONTACT = 2,
        ERELATIONTYPE_TEMPFRIEND = 4,
        ERELATIONTYPE_HATE = 8,
    }

    /// <summary>
    /// Value 4 is skipped, and each HD code is its base code plus 5: iOSCydia 1 to 6, Android 2 to
    /// 7, iOS 3 to 8.
    /// </summary>
    public enum ERuntimeType
    {
        ERuntimeType_None = 0,
        ERuntimeType_iOSCydia = 1,
        ERuntimeType_Android = 2,
        ERuntimeType_iOS = 3,
        ERuntimeType_Win = 5,
        ERuntimeType_iOSCydiaHD = 6,
        ERuntimeType_AndroidHD = 7,
        ERuntimeType_iOSHD = 8,
    }

    /// <summary>
    /// Delay kinds take consecutive values 0 to 6 with no Max member, so a count has to come from
    /// the last one.
    /// </summary>
    public enum ESkillDelayType
    {
        eDelayType_Immediately = 0,
        eDelayType_Fly = 1,
        eDelayType_CallBack = 2,
        eDelayType_KeepCall = 3,
        eDelayType_Bomb = 4,
        eDelayType_Ray = 5,
        eDelayType_Qte = 6,
    }

    public enum EWeaponAttachType
    {
        EWeaponAttachType_Wared = 0,
        EWeaponAttachType_Bag = 1,
    }

    /// <summary>
    /// Its single member names 0 as the empty task id.
    /// </summary>
    public enum EmptyTaskType
    {
        EMPTYTASKID = 0,
    }

    /// <summary>
    /// eMt_MonsterTypeMax is 7, the count of the types 0 to 6 declared before it.
    /// </summary>
    public enum EnumMonsterType
    {
        eMT_NormalMonster = 0,
        eMT_BossMonster = 1,
        eMT_OneDamage = 2,
        eMT_Permanent = 3,
        eMT_FriendNPC = 4,
        eMT_NeutralNPC = 5,
        eMT_Unselltle = 6,
        eMt_MonsterTypeMax = 7,
    }

    public enum SkillChangeType
    {
        SKILLADD = 0,
        SKILLDELETE = 1,
        SKILLUPDATE = 2,
    }
}
