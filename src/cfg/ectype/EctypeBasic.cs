/*
 * Core instance record read straight from the stream: ids and names, a nested ReviveInfo, timing
 * and permission flags, a Vector2 start position with a float rotation, and trailing timer and
 * audio ids.
 */
namespace cfg.ectype
{
public sealed class EctypeBasic : CfgObject
{
public const int TYPEID = -1552624694;
public readonly int id;
public readonly int type;
public readonly string scenename;
public readonly string ectypename;
public readonly int regionsetid;
public readonly int landscapeid;
public readonly ReviveInfo reviveinfo;
public readonly int totaltime;
public readonly bool canpk;
public readonly bool canfly;
public readonly cfg.map.Vector2 startposition;
public readonly float startrotation;
public readonly int endofftime;
public readonly int audioid;

public EctypeBasic(DataStream fs)
{
{ // int
id = fs.GetInt();
}
{ // int
type = fs.GetInt();
}
{ // string
scenename = fs.GetString();
}
{ // string
ectypename = fs.GetString();
}
{ // int
regionsetid = fs.GetInt();
}
{ // int
landscapeid = fs.GetInt();
}
{ // bean
// ReviveInfo parses its own fields inline, so its layout sits between landscapeid and totaltime.
reviveinfo = new ReviveInfo(fs);
}
{ // int
totaltime = fs.GetInt();
}
{ // bool
canpk = fs.GetBool();
}
{ // bool
canfly = fs.GetBool();
}
{ // bean
// startposition is a Vector2 record; startrotation is a single float read right after it.
startposition = new cfg.map.Vector2(fs);
}
{ // float
startrotation = fs.GetFloat();
}
{ // int
endofftime = fs.GetInt();
}
{ // int
audioid = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}
