/*
 * City-attack record: id and background picture, a level requirement, three WeekTime records and a
 * list of level sections, each nested record read inline in that order.
 */
using System.Collections.Generic;



namespace cfg.ectype
{
public sealed class AttackCity : CfgObject
{
public const int TYPEID = -394932289;
public readonly int id;
public readonly string bgpic;
public readonly cfg.cmd.condition.MinLevel requirelevel;
public readonly cfg.common.WeekTime signuptime;
public readonly cfg.common.WeekTime opentime;
public readonly cfg.common.WeekTime endtime;
public readonly List<AttackCityLevelSection> sections = new List<AttackCityLevelSection>();

public AttackCity(DataStream fs)
{
{ // int
id = fs.GetInt();
}
{ // string
bgpic = fs.GetString();
}
{ // bean
requirelevel = new cfg.cmd.condition.MinLevel(fs);
}
{ // bean
// signuptime, opentime and endtime share one type and differ only by position, so reordering them
// in the data swaps their meaning.
signuptime = new cfg.common.WeekTime(fs);
}
{ // bean
opentime = new cfg.common.WeekTime(fs);
}
{ // bean
endtime = new cfg.common.WeekTime(fs);
}
{ // list
// Count-prefixed list; each section is a full AttackCityLevelSection parsed in place.
int _len1 = fs.GetInt();
while(_len1-- > 0) { AttackCityLevelSection _e1;
{ // bean
_e1 = new AttackCityLevelSection(fs);
}
sections.Add(_e1);
}
}

}
public override int GetTypeId() { return TYPEID; }



}
}
