namespace cfg.cmd.action
{
/// <summary>
/// AddExperience subtype with no fields of its own, identified only by TYPEID.
/// </summary>
public sealed class PetLevel : AddExperience
{
	public const int TYPEID = 726917439;
	public PetLevel(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
