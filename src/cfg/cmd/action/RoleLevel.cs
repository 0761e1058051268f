namespace cfg.cmd.action
{
/// <summary>
/// AddExperience subtype that adds no fields; only its TYPEID sets it apart.
/// </summary>
public sealed class RoleLevel : AddExperience
{
	public const int TYPEID = -125014956;
	public RoleLevel(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
