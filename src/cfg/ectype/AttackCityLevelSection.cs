/*
 * One level band of a city attack: a MinMaxLevel requirement, group and region ids, then two
 * count-prefixed lists read back to back.
 */
using System.Collections.Generic;



namespace cfg.ectype
{
public sealed class AttackCityLevelSection : CfgObject
{
public const int TYPEID = -1838040032;
public readonly cfg.cmd.condition.MinMaxLevel requirelevel;
public readonly int groupnum;
public readonly int mainregionid;
public readonly List<int> showbonusid = new List<int>();
public readonly List<AttackCityRefMonster> monsterinfo = new List<AttackCityRefMonster>();

public AttackCityLevelSection(DataStream fs)
{
{ // bean
requirelevel = new cfg.cmd.condition.MinMaxLevel(fs);
}
{ // int
groupnum = fs.GetInt();
}
{ // int
mainregionid = fs.GetInt();
}
{ // list
int _len1 = fs.GetInt();
while(_len1-- > 0) { int _e1;
{ // int
_e1 = fs.GetInt();
}
showbonusid.Add(_e1);
}
}
{ // list
// This second count is read only after every showbonusid entry. Each monster entry is an
// AttackCityRefMonster, which itself reads a list of MonsterRefInfo.
int _len1 = fs.GetInt();
while(_len1-- > 0) { AttackCityRefMonster _e1;
{ // bean
_e1 = new AttackCityRefMonster(fs);
}
monsterinfo.Add(_e1);
}
}

}
public override int GetTypeId() { return TYPEID; }



}
}
