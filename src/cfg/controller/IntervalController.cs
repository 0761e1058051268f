/*
 * Controller with a start date and time plus a repeat interval in days. base(fs) reads the shared
 * header and the activity object before these six ints.
 */
namespace cfg.controller
{
public sealed class IntervalController : GlobalController
{
public const int TYPEID = -775950871;
public readonly int hour;
public readonly int minute;
public readonly int year;
public readonly int month;
public readonly int day;
public readonly int intervaldays;

/// <summary>
/// hour and minute come before year, month and day, so the stream order is time first, then date.
/// </summary>
public IntervalController(DataStream fs) : base(fs)
{
{ // int
hour = fs.GetInt();
}
{ // int
minute = fs.GetInt();
}
{ // int
year = fs.GetInt();
}
{ // int
month = fs.GetInt();
}
{ // int
day = fs.GetInt();
}
{ // int
intervaldays = fs.GetInt();
}

}
public override int GetTypeId() { return TYPEID; }



}
}
