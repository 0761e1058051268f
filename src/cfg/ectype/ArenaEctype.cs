/*
 * Arena setup record read directly from the stream. The two born positions are nested Vector2
 * records read inline, between the region ids and countdown.
 */
namespace cfg.ectype
{
public sealed class ArenaEctype : CfgObject
{
public const int TYPEID = 725708883;
public readonly int id;
public readonly int mainregionid;
public readonly int airwallregionid;
public readonly cfg.map.Vector2 playerbornposition;
public readonly cfg.map.Vector2 aibornposition;
public readonly int countdown;

public ArenaEctype(DataStream fs)
{
{ // int
id = fs.GetInt();
}
{ // int
mainregionid = fs.GetInt();
}
{ // int
airwallregionid = fs.GetInt();
}
{ // bean
// Each Vector2 consumes its own fields from fs before the next read, so the player position
// precedes the AI position.
playerbornposition = new cfg.map.Vector2(fs);
}
{ // bean
aibornposition = new cfg.map.Vector2(fs);
}
{ // int
countdown = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}
