namespace cfg.cmd.action
{
/// <summary>
/// AddExperience subtype with no extra fields; GetTypeId returns its own TYPEID constant.
/// </summary>
public sealed class TalismanLevel : AddExperience
{
	public const int TYPEID = -1746486535;
	public TalismanLevel(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
