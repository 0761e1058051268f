/*
 * Monthly controller: after the base header and activity, reads day, hour and minute as three ints
 * in that order.
 */
namespace cfg.controller
{
public sealed class MonthlyController : GlobalController
{
public const int TYPEID = 1153798881;
public readonly int day;
public readonly int hour;
public readonly int minute;

public MonthlyController(DataStream fs) : base(fs)
{
{ // int
day = fs.GetInt();
}
{ // int
hour = fs.GetInt();
}
{ // int
minute = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}
