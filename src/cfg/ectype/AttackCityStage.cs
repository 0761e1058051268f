/*
 * Stage constants: NULL is -1, CLOSED 0, SIGNUP_BEGIN 1, BATTLE_BEGIN 2.
 */
namespace cfg.ectype
{
public sealed class AttackCityStage
{
public const int NULL = -1;
public const int CLOSED = 0;
public const int SIGNUP_BEGIN = 1;
public const int BATTLE_BEGIN = 2;


}
}
