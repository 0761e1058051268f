/*
 * Abstract base for hit entries; its constructor reads no data.
 */
namespace cfg.skill {
using Bright.Serialization;


/// <summary>
/// 打击点对于其他对象发生效果(伤害)，由action统一管理
/// </summary>
public abstract class HitPointAction :  CfgObject 
{

    public HitPointAction(DataStream fs)
    {
    }

}

}
