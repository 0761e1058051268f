namespace cfg.active 
{
public sealed class AddType 
{
    /// <summary>
    /// Values start at 1, so 0 is not a valid add type here.
    /// </summary>
    public const int NULL = -1; 
	/// <summary>
	/// val: 1
	/// </summary>
    public const int ADDPERTIME = 1; 
	/// <summary>
	/// val: 2
	/// </summary>
    public const int ADDTOTAL = 2; 

}
}
