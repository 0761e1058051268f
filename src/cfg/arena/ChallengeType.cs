namespace cfg.arena 
{
/// <summary>
/// Value -1 means unset.
/// </summary>
public sealed class ChallengeType 
{
    public const int NULL = -1; 
	/// <summary>
	/// val: 0
	/// </summary>
    public const int CHALLENGE = 0; 
	/// <summary>
	/// val: 1
	/// </summary>
    public const int BECHALLENGE = 1; 

}
}
