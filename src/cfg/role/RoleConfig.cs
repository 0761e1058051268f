/*
 * Holds one role setup record, filled from a DataStream in the constructor and read-only
 * afterwards. The constructor reads values in the exact order the fields are declared. Nested
 * types, namely the Vector2 position, the two TiLi rewards and the VipLimits cost, read their own
 * parts of the same stream in between. Every later field therefore depends on each nested reader
 * taking exactly its own share of the data.
 */
namespace cfg.role {
using Bright.Serialization;
using System.Collections.Generic;



public sealed class RoleConfig :  CfgObject 
{
    public const int TYPEID = -409859482;

    /// <summary>
    /// 角色初始化信息
    /// </summary>
    public readonly  int bornmap;

    /// <summary>
    /// 角色出生点
    /// </summary>
    public readonly  cfg.map.Vector2 bornposition;

    /// <summary>
    /// 初始旋转方向
    /// </summary>
    public readonly  float bornorientrotation;

    /// <summary>
    /// 视口大小
    /// </summary>
    public readonly  float viewportminradius;
    public readonly  float viewportmaxradius;

    /// <summary>
    /// 世界Boss奖励系数
    /// </summary>
    public readonly  float worldbonus;

    /// <summary>
    /// 逐鹿奖励系数
    /// </summary>
    public readonly  float duegonbonus;

    /// <summary>
    /// 创建角色后会接受的任务
    /// </summary>
    public readonly  System.Collections.Generic.List<int> createroletasks = new System.Collections.Generic.List<int>();

    /// <summary>
    /// 体力上限
    /// </summary>
    public readonly  int maxtili;

    /// <summary>
    /// 升级奖励体力
    /// </summary>
    public readonly  cfg.cmd.action.TiLi levelupgaintili;

    /// <summary>
    /// 每隔多久回复1点体力（单位：秒）
    /// </summary>
    public readonly  int addonetiliinterval;

    /// <summary>
    /// 购买体力奖励
    /// </summary>
    public readonly  cfg.cmd.action.TiLi buyaddtili;

    /// <summary>
    /// 每日购买体力花费
    /// </summary>
    public readonly  cfg.cmd.condition.VipLimits buytilicost;

    /// <summary>
    /// The stream position is the only thing that ties data to fields, so reordering or adding a
    /// read shifts every value after it. The task list is read as an int count followed by that
    /// many ints. A count of zero or less leaves the list empty.
    /// </summary>
    public RoleConfig(DataStream fs)
    {
        bornmap = fs.GetInt();
        bornposition = new cfg.map.Vector2(fs);
        bornorientrotation = fs.GetFloat();
        viewportminradius = fs.GetFloat();
        viewportmaxradius = fs.GetFloat();
        worldbonus = fs.GetFloat();
        duegonbonus = fs.GetFloat();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { int _e;  _e = fs.GetInt(); createroletasks.Add(_e); }    }
        maxtili = fs.GetInt();
        levelupgaintili = new cfg.cmd.action.TiLi(fs);
        // In the field's own unit of seconds, a value of 360 restores one point every 6 minutes,
        // which is 10 points per hour.
        addonetiliinterval = fs.GetInt();
        buyaddtili = new cfg.cmd.action.TiLi(fs);
        buytilicost = new cfg.cmd.condition.VipLimits(fs);
    }

    public override int GetTypeId() => TYPEID;
}

}
