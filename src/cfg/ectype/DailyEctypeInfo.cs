/*
 * Bundles three nested records (VIP limits, revive cost, reset-count cost), each reading its own
 * fields from the stream in that order.
 */
namespace cfg.ectype
{
public sealed class DailyEctypeInfo : CfgObject
{
public const int TYPEID = 2142196787;
public readonly cfg.cmd.condition.VipLimits viptimes;
public readonly ReviveCost revivecost;
public readonly ResetOpenCount resetopencountcost;

public DailyEctypeInfo(DataStream fs)
{
{ // bean
viptimes = new cfg.cmd.condition.VipLimits(fs);
}
{ // bean
revivecost = new ReviveCost(fs);
}
{ // bean
resetopencountcost = new ResetOpenCount(fs);
}

}
public override int GetTypeId() { return TYPEID; }



}
}
