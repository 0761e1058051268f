/*
 * Reads a float guard radius, then a target policy whose concrete type is named by a string read
 * just before its data.
 */
namespace cfg.ai 
{
public sealed class TrailAndAttackThenWalkBack : Expression
{
	public const int TYPEID = 1466969954;
	public readonly float guardradius;
	public readonly ChooseTargetPolicy choosetargetpolicy;

	public TrailAndAttackThenWalkBack(DataStream fs) : base(fs)
	{
		guardradius = fs.GetFloat();
		choosetargetpolicy = (ChooseTargetPolicy)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }
}
}
