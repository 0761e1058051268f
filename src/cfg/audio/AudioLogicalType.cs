namespace cfg.audio 
{
/// <summary>
/// Sound categories; -1 means none and valid values start at 1.
/// </summary>
public sealed class AudioLogicalType 
{
    public const int NULL = -1; 
	/// <summary>
	/// val: 1
	/// </summary>
    public const int ECTYPEEVENT = 1; 
	/// <summary>
	/// val: 2
	/// </summary>
    public const int CITYEVENT = 2; 
	/// <summary>
	/// val: 3
	/// </summary>
    public const int ENVIROMENT = 3; 
	/// <summary>
	/// val: 4
	/// </summary>
    public const int STORYLINES = 4; 
	/// <summary>
	/// val: 5
	/// </summary>
    public const int NONSTORYLINES = 5; 
	/// <summary>
	/// val: 6
	/// </summary>
    public const int BOSSKEYSKILL = 6; 
	/// <summary>
	/// val: 7
	/// </summary>
    public const int PLAYERROLESKILL = 7; 
	/// <summary>
	/// val: 8
	/// </summary>
    public const int USERINTERFACE = 8; 
	/// <summary>
	/// val: 9
	/// </summary>
    public const int OTHERPLAYERSKILL = 9; 

}
}
