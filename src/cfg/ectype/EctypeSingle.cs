/*
 * Reads a count-prefixed map from int keys to DailyEctypeInfo, then a VIP reset limit.
 */
using System.Collections.Generic;



namespace cfg.ectype
{
public sealed class EctypeSingle : CfgObject
{
public const int TYPEID = -392792020;
public readonly cfg.cmd.condition.VipLimits resetopencountlimit;
public readonly Dictionary<int, DailyEctypeInfo> ectypes = new Dictionary<int, DailyEctypeInfo>();

public EctypeSingle(DataStream fs)
{
{ // map
int _len1 = fs.GetInt();
while(_len1-- > 0) { int _k1; DailyEctypeInfo _v1;
{ // int
_k1 = fs.GetInt();
}
{ // bean
_v1 = new DailyEctypeInfo(fs);
}
// Uses indexer assignment, so a repeated key keeps the last entry instead of throwing as Add
// would.
ectypes[_k1] = _v1;
}
}
{ // bean
// Read after the map although declared first.
resetopencountlimit = new cfg.cmd.condition.VipLimits(fs);
}

}
public override int GetTypeId() { return TYPEID; }



}
}
