/*
 * Pair of ints, id then monsternum, read straight from the stream with no base fields.
 */
namespace cfg.ectype
{
public sealed class AttackCityMonsterInfo : CfgObject
{
public const int TYPEID = -839680407;
public readonly int id;
public readonly int monsternum;

public AttackCityMonsterInfo(DataStream fs)
{
{ // int
id = fs.GetInt();
}
{ // int
monsternum = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}
