/*
 * A tab record read straight from the stream as order, name and tabindex; tabindex is a string,
 * unlike the int ectypetype of DailyEctypeTab.
 */
namespace cfg.dailyactivity
{
public sealed class DailyActivityTab : CfgObject
{
public const int TYPEID = -612713955;
public readonly int order;
public readonly string name;
public readonly string tabindex;

public DailyActivityTab(DataStream fs)
{
{ // int
order = fs.GetInt();
}
{ // string
name = fs.GetString();
}
{ // string
tabindex = fs.GetString();
}

}
public override int GetTypeId() { return TYPEID; }



}
}
