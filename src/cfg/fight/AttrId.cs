/*
 * Assigns int ids to attributes, with NULL as -1. The values run from 0 to 83 without gaps, and
 * three entries named with NUM mark the ends of groups: BASE_ATTR_NUM at 40 follows ids 0 to 39,
 * EXT_ATTR_NUM at 77 follows 41 to 76, and CALC_ATTR_NUM at 81 follows 78 to 80.
 */
namespace cfg.fight { 
/// <summary>
/// 属性枚举值
/// </summary>
public sealed class AttrId
{
    public const int NULL = -1;
    /// <summary>
    /// Ids 0 to 39 form the first group, so BASE_ATTR_NUM equals its size, 40; adding an id inside
    /// this run while keeping it unbroken would shift every later value.
    /// </summary>
    public const int EXCELLENT_RATE = 0;
    public const int EXCELLENT_RESIST_RATE = 1;
    public const int EXCELLENT_VALUE = 2;
    public const int EXCELLENT_RESIST_VALUE = 3;
    public const int CRIT_RATE = 4;
    public const int CRIT_RESIST_RATE = 5;
    public const int CRIT_VALUE = 6;
    public const int CRIT_RESIST_VALUE = 7;
    public const int ATTACK_MULTI_RATE = 8;
    public const int DEFENCE_MUTLI_RATE = 9;
    public const int ABNORMAL_RESIST_RATE = 10;
    public const int ABNORMAL_HIT_RATE = 11;
    public const int HP_HEAL_RATE = 12;
    public const int LUCKY_VALUE = 13;
    public const int ELEMENT_MULTI_RATE = 14;
    public const int HP_FULL_VALUE = 15;
    public const int MP_FULL_VALUE = 16;
    public const int ATTACK_VALUE_MIN = 17;
    public const int ATTACK_VALUE_MAX = 18;
    public const int DEFENCE = 19;
    public const int METAL_ATTACK = 20;
    public const int METAL_DEFENCE = 21;
    public const int WOOD_ATTACK = 22;
    public const int WOOD_DEFENCE = 23;
    public const int EARTH_ATTACK = 24;
    public const int EARTH_DEFENCE = 25;
    public const int WATER_ATTACK = 26;
    public const int WATER_DEFENCE = 27;
    public const int FIRE_ATTACK = 28;
    public const int FIRE_DEFENCE = 29;
    public const int ELEMENT_ATTACK = 30;
    public const int ELEMENT_DEFENCE = 31;
    public const int MOVE_SPEED = 32;
    public const int HIT_RATE = 33;
    public const int HIT_RESIST_RATE = 34;
    public const int ADDITIONAL_DAMAGE = 35;
    public const int DAMAGE_TO_HUMAN = 36;
    public const int DAMAGE_TO_PET = 37;
    public const int RESIST_DAMAGE_FROM_HUMAN = 38;
    public const int RESIST_DAMAGE_FROM_PET = 39;
    public const int BASE_ATTR_NUM = 40;
    /// <summary>
    /// Ids 41 to 64 are the percent forms. The element percents from 50 to 61 are each their base
    /// id plus 30 in the same order; for example, WOOD_ATTACK is 22 and WOOD_ATTACK_PERCENT is 52.
    /// </summary>
    public const int HP_VALUE_PERCENT = 41;
    public const int MP_VALUE_PERCENT = 42;
    public const int HP_FULL_VALUE_PERCENT = 43;
    public const int MP_FULL_VALUE_PERCENT = 44;
    public const int ATTACK_VALUE_MIN_PERCENT = 45;
    public const int ATTACK_VALUE_MAX_PERCENT = 46;
    public const int DEFENCE_PERCENT = 47;
    public const int ATTACK_VALUE = 48;
    public const int ATTACK_VALUE_PERCENT = 49;
    public const int METAL_ATTACK_PERCENT = 50;
    public const int METAL_DEFENCE_PERCENT = 51;
    public const int WOOD_ATTACK_PERCENT = 52;
    public const int WOOD_DEFENCE_PERCENT = 53;
    public const int EARTH_ATTACK_PERCENT = 54;
    public const int EARTH_DEFENCE_PERCENT = 55;
    public const int WATER_ATTACK_PERCENT = 56;
    public const int WATER_DEFENCE_PERCENT = 57;
    public const int FIRE_ATTACK_PERCENT = 58;
    public const int FIRE_DEFENCE_PERCENT = 59;
    public const int ELEMENT_ATTACK_PERCENT = 60;
    public const int ELEMENT_DEFENCE_PERCENT = 61;
    public const int HIT_RATE_PERCENT = 62;
    public const int HIT_RESIST_RATE_PERCENT = 63;
    public const int MOVE_SPEED_PERCENT = 64;
    /// <summary>
    /// Ids 65 to 75 repeat eleven percent ids with a _2 suffix in the same relative order, for
    /// example HP_VALUE_PERCENT at 41 and HP_VALUE_PERCENT_2 at 65; ATTACK_VALUE_PERCENT 49 maps to
    /// 72. The element percents and ATTACK_VALUE at 48 have no second form.
    /// </summary>
    public const int HP_VALUE_PERCENT_2 = 65;
    public const int MP_VALUE_PERCENT_2 = 66;
    public const int HP_FULL_VALUE_PERCENT_2 = 67;
    public const int MP_FULL_VALUE_PERCENT_2 = 68;
    public const int ATTACK_VALUE_MIN_PERCENT_2 = 69;
    public const int ATTACK_VALUE_MAX_PERCENT_2 = 70;
    public const int DEFENCE_PERCENT_2 = 71;
    public const int ATTACK_VALUE_PERCENT_2 = 72;
    public const int HIT_RATE_PERCENT_2 = 73;
    public const int HIT_RESIST_RATE_PERCENT_2 = 74;
    public const int MOVE_SPEED_PERCENT_2 = 75;
    public const int ALL_BASIC_ATTR_PERCENT = 76;
    public const int EXT_ATTR_NUM = 77;
    /// <summary>
    /// Ids 78 to 80 sit between EXT_ATTR_NUM and CALC_ATTR_NUM, and HP_VALUE and MP_VALUE, at 82
    /// and 83, come after every NUM marker.
    /// </summary>
    public const int HP_DEC = 78;
    public const int MP_DEC = 79;
    public const int HP_HEAL = 80;
    public const int CALC_ATTR_NUM = 81;
    public const int HP_VALUE = 82;
    public const int MP_VALUE = 83;
}
}
