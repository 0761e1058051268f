namespace cfg.cmd.action
{
/// <summary>
/// AddExperience subtype that reads no fields of its own; GetTypeId returns TYPEID.
/// </summary>
public sealed class PetExp : AddExperience
{
	public const int TYPEID = 653263512;
	public PetExp(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
