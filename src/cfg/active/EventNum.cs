namespace cfg.active 
{
/// <summary>
/// Counter slots for activity events; TOTAL at 0 holds the combined count, and -1 means none.
/// </summary>
public sealed class EventNum 
{
    public const int NULL = -1; 
	/// <summary>
	/// val: 0
	/// </summary>
    public const int TOTAL = 0; 
	/// <summary>
	/// val: 1
	/// </summary>
    public const int ARENA = 1; 
	/// <summary>
	/// val: 2
	/// </summary>
    public const int PERBOSS = 2; 
	/// <summary>
	/// val: 3
	/// </summary>
    public const int STORYPOINT = 3; 
	/// <summary>
	/// val: 4
	/// </summary>
    public const int EXPPOINT = 4; 
	/// <summary>
	/// val: 5
	/// </summary>
    public const int COINPOINT = 5; 

}
}
