/*
 * Same three-field layout as DailyActivityTab (order, name, tabindex), but with its own TYPEID, so
 * the two remain separate types.
 */
namespace cfg.dailyactivity
{
public sealed class WeekendActivityTab : CfgObject
{
public const int TYPEID = -185693425;
public readonly int order;
public readonly string name;
public readonly string tabindex;

public WeekendActivityTab(DataStream fs)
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
