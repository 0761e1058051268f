namespace cfg.cmd.action
{
/// <summary>
/// AddExperience subtype with no fields of its own; GetTypeId returns TYPEID.
/// </summary>
public sealed class Stamina : AddExperience
{
	public const int TYPEID = 1851911061;
	public Stamina(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
