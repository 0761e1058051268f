namespace cfg.cmd.action
{
/// <summary>
/// AddExperience subtype that reads nothing beyond its base; it is identified by TYPEID.
/// </summary>
public sealed class TalismanExp : AddExperience
{
	public const int TYPEID = -1878916398;
	public TalismanExp(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
