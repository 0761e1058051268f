/*
 * Daily instance record read straight from the stream: cost, type and text fields, a bonus id
 * list, region and level gates, a random drop table and a monster list. Each nested record is
 * parsed inline at its position.
 */
using System.Collections.Generic;



namespace cfg.ectype
{
public sealed class DailyEctype : CfgObject
{
public const int TYPEID = 670299621;
public readonly int id;
public readonly cfg.cmd.condition.TiLi costtili;
public readonly int ectypetype;
public readonly string strotyname;
public readonly string introduction;
public readonly string decs;
public readonly string bankgroundpic;
public readonly List<int> showbonusid = new List<int>();
public readonly int mainregionid;
public readonly cfg.cmd.condition.MinLevel openlevel;
public readonly int battlepower;
public readonly int doublebonustime;
public readonly cfg.cmd.action.RandomBonus ectyperandomdrop;
public readonly int monsterreftime;
public readonly List<MonsterInfo> monsters = new List<MonsterInfo>();

public DailyEctype(DataStream fs)
{
{ // int
id = fs.GetInt();
}
{ // bean
// TiLi here is a nested record type, not the CurrencyType constant of the same name.
costtili = new cfg.cmd.condition.TiLi(fs);
}
{ // int
ectypetype = fs.GetInt();
}
{ // string
strotyname = fs.GetString();
}
{ // string
introduction = fs.GetString();
}
{ // string
decs = fs.GetString();
}
{ // string
bankgroundpic = fs.GetString();
}
{ // list
// Count-prefixed int list sitting between the text fields and mainregionid; a wrong count shifts
// every later read.
int _len1 = fs.GetInt();
while(_len1-- > 0) { int _e1;
{ // int
_e1 = fs.GetInt();
}
showbonusid.Add(_e1);
}
}
{ // int
mainregionid = fs.GetInt();
}
{ // bean
openlevel = new cfg.cmd.condition.MinLevel(fs);
}
{ // int
battlepower = fs.GetInt();
}
{ // int
doublebonustime = fs.GetInt();
}
{ // bean
ectyperandomdrop = new cfg.cmd.action.RandomBonus(fs);
}
{ // int
monsterreftime = fs.GetInt();
}
{ // list
// Second count-prefixed list, read last. monsters is created empty, so it stays non-null when the
// count is zero.
int _len1 = fs.GetInt();
while(_len1-- > 0) { MonsterInfo _e1;
{ // bean
_e1 = new MonsterInfo(fs);
}
monsters.Add(_e1);
}
}

}
public override int GetTypeId() { return TYPEID; }



}
}
