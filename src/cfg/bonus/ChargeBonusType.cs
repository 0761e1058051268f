namespace cfg.bonus 
{
/// <summary>
/// Value -1 means unset; valid values start at 1.
/// </summary>
public sealed class ChargeBonusType 
{
    public const int NULL = -1; 
	/// <summary>
	/// val: 1
	/// </summary>
    public const int EVERYDAY_CHARGE = 1; 
	/// <summary>
	/// val: 2
	/// </summary>
    public const int TOTAL_CHARGE = 2; 
	/// <summary>
	/// val: 3
	/// </summary>
    public const int TOTAL_CONSUME = 3; 

}
}
