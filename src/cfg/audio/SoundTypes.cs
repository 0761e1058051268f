namespace cfg.audio 
{
/// <summary>
/// Sound kinds; -1 means unset and valid values start at 1.
/// </summary>
public sealed class SoundTypes 
{
    public const int NULL = -1; 
	/// <summary>
	/// 受击
	/// </summary>
	/// <summary>
	/// val: 1
	/// </summary>
    public const int BEATTACK = 1; 
	/// <summary>
	/// 角色脚步声
	/// </summary>
	/// <summary>
	/// val: 2
	/// </summary>
    public const int ROLEFOOTSTEP = 2; 
	/// <summary>
	/// 坐骑脚步
	/// </summary>
	/// <summary>
	/// val: 3
	/// </summary>
    public const int MOUNTFOOTSTEP = 3; 
	/// <summary>
	/// 胜负
	/// </summary>
	/// <summary>
	/// val: 4
	/// </summary>
    public const int VICTORYFAILED = 4; 

}
}
