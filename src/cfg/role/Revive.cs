/*
 * Reads three conditions in order, a VipLimitsLite, a YuanBao and a OneItem, each constructed from
 * the same stream. AUTOREVIVETIME is a constant fixed in code and is not read.
 */
namespace cfg.role
{

public sealed class Revive : CfgObject
{
    public const int TYPEID = -330073245;
    public const int AUTOREVIVETIME = 30;
    public readonly cfg.cmd.condition.VipLimitsLite viprevivetimes; 
    public readonly cfg.cmd.condition.YuanBao reviveYuanBao; 
    public readonly cfg.cmd.condition.OneItem reviveitem; 
    
    public Revive(DataStream fs)
    {
        this.viprevivetimes = new cfg.cmd.condition.VipLimitsLite(fs);
        this.reviveYuanBao = new cfg.cmd.condition.YuanBao(fs);
        this.reviveitem = new cfg.cmd.condition.OneItem(fs);
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
