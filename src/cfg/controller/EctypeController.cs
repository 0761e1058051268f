/*
 * Holds one controller record read directly from a DataStream, with no base-class fields read
 * before it.
 */
namespace cfg.controller
{
public sealed class EctypeController : CfgObject
{
public const int TYPEID = 545338428;
public readonly int id;
public readonly string name;
public readonly string introcuction;
public readonly string owner;
public readonly bool initalstatus;
public readonly float duration;
public readonly int waitbeforeopen;
public readonly int waitbeforeclose;

/// <summary>
/// Same leading fields as GlobalController, except that initalstatus sits between owner and
/// duration and no activity object follows. The two layouts are not interchangeable.
/// </summary>
public EctypeController(DataStream fs)
{
{ // int
id = fs.GetInt();
}
{ // string
name = fs.GetString();
}
{ // string
introcuction = fs.GetString();
}
{ // string
owner = fs.GetString();
}
{ // bool
initalstatus = fs.GetBool();
}
{ // float
duration = fs.GetFloat();
}
{ // int
waitbeforeopen = fs.GetInt();
}
{ // int
waitbeforeclose = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}
