/*
 * Instance kind constants numbered 1 to 19 without gaps, from WORLD to FAMILY; NULL is -1 and 0 is
 * not used.
 */
namespace cfg.ectype
{
public sealed class EctypeType
{
public const int NULL = -1;
public const int WORLD = 1;
public const int CLIMB_TOWER = 2;
public const int STORY = 3;
public const int CURRENCY = 4;
public const int EXP = 5;
public const int ZAOHUA = 6;
public const int PETECTYPE = 7;
public const int FABAOECTYPE = 8;
public const int YUPEI = 9;
public const int HUFU = 10;
public const int PERSONAL_BOSS = 11;
public const int CHALLENGE = 12;
public const int ARENA = 13;
public const int GUARDTOWER = 14;
public const int HEROES = 15;
public const int TEAMFIGHT = 16;
public const int PROLOGUE = 17;
public const int HUIWU = 18;
public const int FAMILY = 19;


}
}
