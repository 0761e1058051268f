namespace cfg.bag 
{
/// <summary>
/// Bag kinds; values 0-5 are carried bags, 6-9 are depots, and -1 means unset.
/// </summary>
public sealed class BagType 
{
    public const int NULL = -1; 
	/// <summary>
	/// 装备背包
	/// </summary>
	/// <summary>
	/// val: 0
	/// </summary>
    public const int EQUIP = 0; 
	/// <summary>
	/// 已穿戴装备
	/// </summary>
	/// <summary>
	/// val: 1
	/// </summary>
    public const int EQUIP_BODY = 1; 
	/// <summary>
	/// 法宝背包
	/// </summary>
	/// <summary>
	/// val: 2
	/// </summary>
    public const int TALISMAN = 2; 
	/// <summary>
	/// 已装备法宝
	/// </summary>
	/// <summary>
	/// val: 3
	/// </summary>
    public const int TALISMAN_BODY = 3; 
	/// <summary>
	/// 物品背包
	/// </summary>
	/// <summary>
	/// val: 4
	/// </summary>
    public const int ITEM = 4; 
	/// <summary>
	/// 碎片背包
	/// </summary>
	/// <summary>
	/// val: 5
	/// </summary>
    public const int FRAGMENT = 5; 
	/// <summary>
	/// 碎片仓库
	/// </summary>
	/// <summary>
	/// val: 6
	/// </summary>
    public const int DEPOT_FRAGMENT = 6; 
	/// <summary>
	/// 装备仓库
	/// </summary>
	/// <summary>
	/// val: 7
	/// </summary>
    public const int DEPOT_EQUIP = 7; 
	/// <summary>
	/// 法宝仓库
	/// </summary>
	/// <summary>
	/// val: 8
	/// </summary>
    public const int DEPOT_TALISMAN = 8; 
	/// <summary>
	/// 物品仓库
	/// </summary>
	/// <summary>
	/// val: 9
	/// </summary>
    public const int DEPOT_ITEM = 9; 

}
}
