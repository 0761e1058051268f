namespace cfg.active 
{
/// <summary>
/// Growth guide groups; -1 means no group, and valid groups start at 1.
/// </summary>
public sealed class GrowupType 
{
    public const int NULL = -1; 
	// 升级类  1：时装 –>  11:时装进阶
	/// <summary>
	/// val: 1
	/// </summary>
    public const int UPGRADE = 1; 
	// 变强类  2：烙印 –> 8：徽记 –> 16：技能 –> 	6:鬼神
	/// <summary>
	/// val: 2
	/// </summary>
    public const int STRONGER = 2; 
	// 致富类  3：装备 –> 4：宝石 –> 5:神器 –> 7：声望
	/// <summary>
	/// val: 3
	/// </summary>
    public const int RICHER = 3; 

}
}
