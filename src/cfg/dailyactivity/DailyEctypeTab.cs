/*
 * Tab record with the same order-and-name prefix as the other tab records, but ending in an int
 * ectypetype instead of a string.
 */
namespace cfg.dailyactivity
{
public sealed class DailyEctypeTab : CfgObject
{
public const int TYPEID = 1896769908;
public readonly int order;
public readonly string name;
public readonly int ectypetype;

public DailyEctypeTab(DataStream fs)
{
{ // int
order = fs.GetInt();
}
{ // string
name = fs.GetString();
}
{ // int
ectypetype = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}
