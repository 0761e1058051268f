/*
 * Reads day, hour and minute as three ints in that order, and each value is stored as read,
 * without a range check.
 */
namespace cfg.family { 
public sealed class OpenTime :  CfgObject 
{
    public const int TYPEID = -1057859049;
    public readonly int day;
    public readonly int hour;
    public readonly int minute;

    public OpenTime(DataStream fs)
    {
        this.day = fs.GetInt();
        this.hour = fs.GetInt();
        this.minute = fs.GetInt();
    }
    public override int GetTypeId() { return TYPEID; }

}
}
