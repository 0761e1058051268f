/*
 * One monster refresh entry: reftime and refmsg, then a count-prefixed list of MonsterRefInfo
 * records, each parsed inline.
 */
using System.Collections.Generic;



namespace cfg.ectype
{
public sealed class AttackCityRefMonster : CfgObject
{
public const int TYPEID = 1821127910;
public readonly int reftime;
public readonly string refmsg;
public readonly List<MonsterRefInfo> mosterrefinfo = new List<MonsterRefInfo>();

public AttackCityRefMonster(DataStream fs)
{
{ // int
reftime = fs.GetInt();
}
{ // string
refmsg = fs.GetString();
}
{ // list
int _len1 = fs.GetInt();
while(_len1-- > 0) { MonsterRefInfo _e1;
{ // bean
_e1 = new MonsterRefInfo(fs);
}
mosterrefinfo.Add(_e1);
}
}

}
public override int GetTypeId() { return TYPEID; }



}
}
