namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads two ints, monsterid first and then hp. Both are stored as they are read.
/// </summary>
public sealed class MonsterHp : Condition
{
	public const int TYPEID = -781868271;
	public readonly int monsterid;
	public readonly int hp;
	public MonsterHp(DataStream fs) : base(fs)
	{
		monsterid = fs.GetInt();
		hp = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
