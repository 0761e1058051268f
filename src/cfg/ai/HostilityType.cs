namespace cfg.ai 
{
/// <summary>
/// Value -1 means unset.
/// </summary>
public sealed class HostilityType 
{
    public const int NULL = -1; 
	/// <summary>
	/// 沒有勢力差異的固定仇敵判定
	/// 
	/// 僅限PVE使用
	/// </summary>
	/// <summary>
	/// val: 0
	/// </summary>
    public const int FIX = 0; 
	/// <summary>
	/// val: 1
	/// </summary>
    public const int DYNAMIC = 1; 

}
}
