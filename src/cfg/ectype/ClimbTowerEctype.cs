using System.Collections.Generic;



namespace cfg.ectype
{
/// <summary>
/// Tower record; buffs and floors are kept in lists and also stored in dictionaries by key.
/// </summary>
public sealed class ClimbTowerEctype : CfgObject
{
public const int TYPEID = -1353422280;
public readonly int id;
public readonly int baseid;
public readonly cfg.map.Vector2 baseposition;
public readonly int mainregionid;
public readonly int revivetime;
public readonly cfg.cmd.condition.DayLimit dailylimit;
public readonly List<Buff> buffs = new List<Buff>();
public readonly Dictionary<int, Buff> buffs_buffid = new Dictionary<int, Buff>();
public readonly List<FloorInfo> floors = new List<FloorInfo>();
public readonly Dictionary<int, FloorInfo> floors_id = new Dictionary<int, FloorInfo>();
public const int OFFSET_FLOOR_FROM_MAX_FLOOR = 10;
public const int OFFLINE_BONUS_MAILID = 11;
public ClimbTowerEctype(DataStream fs)
{
{ // int
id = fs.GetInt();
}
{ // int
baseid = fs.GetInt();
}
{ // bean
baseposition = new cfg.map.Vector2(fs);
}
{ // int
mainregionid = fs.GetInt();
}
{ // int
revivetime = fs.GetInt();
}
{ // bean
dailylimit = new cfg.cmd.condition.DayLimit(fs);
}
{ // list
// Both buffs and buffs_buffid are filled.
int _len1 = fs.GetInt();
while(_len1-- > 0) { Buff _e1;
{ // bean
_e1 = new Buff(fs);
}
buffs.Add(_e1);
// A duplicate buffid throws and stops loading.
buffs_buffid.Add(_e1.buffid, _e1);
}
}
{ // list
int _len1 = fs.GetInt();
while(_len1-- > 0) { FloorInfo _e1;
{ // bean
_e1 = new FloorInfo(fs);
}
floors.Add(_e1);
// A duplicate floor id throws.
floors_id.Add(_e1.id, _e1);
}
}

}
public override int GetTypeId() { return TYPEID; }



}
}
